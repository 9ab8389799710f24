namespace IxveTro.Database
{
    /// <summary>
    /// The database back-end in use. Other covers anything not listed here.
    /// </summary>
    public enum DBTypes
    {
        SQL,
        Access,
        Other
    }

    public delegate void OnXDBErrorEventHandler(object sender, XDBErrEventArgs e);

}
