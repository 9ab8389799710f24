using System.Globalization;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// Text to number conversions that fall back to a default instead of throwing.
    /// </summary>
    public static class StrParser
    {
        /// <summary>
        /// The number in the text, ignoring surrounding spaces, or nDefault when the text is null,
        /// empty or not an int. A number in uint's range above int's comes back wrapped, so the
        /// callers that cast the result to uint (IDs) get it back.
        /// </summary>
        public static int Convert_Int(string sValue, int nDefault)
        {
            int nValue;
            uint uValue;
            return int.TryParse(sValue?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out nValue) ? nValue
                : uint.TryParse(sValue?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out uValue) ? unchecked((int)uValue) : nDefault;
        }

        public static uint Convert_UInt(string sValue, uint nDefault = 0)
        {
            uint nValue;
            return uint.TryParse(sValue?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out nValue) ? nValue : nDefault;
        }
    }
}
