namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// Row of a SECS message as shown in the editor; LinkToData ties it to the underlying
    /// message.
    /// </summary>
    internal class XComSecsMsg
    {
        public LSecsMessage LinkToData { get; set; }

        public int Stream { get; set; }

        public int Function { get; set; }

        /// <summary>
        /// "P" (primary), "S" (secondary) or "N" (no reply).
        /// </summary>
        public string MessageType { get; set; } = "";

        public string MessageName { get; set; } = "";

        public bool IsUndefined { get; set; }

        public bool IsTypeEditable { get; set; }

        /// <summary>
        /// Example: stream 1, function 3, type "P", name "SSR" shows as "S1F3 P SSR".
        /// </summary>
        public override string ToString()
        {
            return $"S{Stream}F{Function} {MessageType} {MessageName}";
        }
    }
}
