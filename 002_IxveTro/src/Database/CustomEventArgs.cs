/*
 * Declares the database kind enum and the handler signature for XDBErrEventArgs events.
 */
namespace IxveTro.Database
{
    public enum DBTypes
    {
        SqlServer,
        Access,
        Other
    }

    public delegate void OnXDBErrorEventHandler(object sender, XDBErrEventArgs e);

}
