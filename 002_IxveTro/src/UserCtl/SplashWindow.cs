namespace IxveTro.UserCtl
{
    /// <summary>
    /// The start-up splash. The program shows none, so the main form's call to close it, once the
    /// form is shown, has nothing to close.
    /// </summary>
    public static class SplashWindow
    {
        public static void CloseForm(System.Windows.Forms.Form ownerForm)
        {
        }
    }
}
