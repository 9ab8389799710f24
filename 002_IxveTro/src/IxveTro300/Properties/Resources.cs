using System.Drawing;

namespace IxveTro300.Properties
{
    /// <summary>
    /// The program's images and icon. The art is missing, so each is a blank, transparent
    /// placeholder of its size, made anew on each read as a resource read would.
    /// </summary>
    internal static class Resources
    {
        internal static Icon IxveTro { get { return Icon.FromHandle(Blank(16).GetHicon()); } }
        internal static Bitmap empty { get { return Blank(16); } }
        internal static Bitmap up { get { return Blank(16); } }
        internal static Bitmap down { get { return Blank(16); } }
        internal static Bitmap top { get { return Blank(16); } }
        internal static Bitmap bottom { get { return Blank(16); } }
        internal static Bitmap lp { get { return Blank(16); } }
        internal static Bitmap ib { get { return Blank(16); } }
        internal static Bitmap eb { get { return Blank(16); } }
        internal static Bitmap fims { get { return Blank(16); } }
        internal static Bitmap tr { get { return Blank(16); } }
        internal static Bitmap part { get { return Blank(16); } }
        internal static Bitmap sub { get { return Blank(16); } }
        internal static Bitmap batch { get { return Blank(16); } }
        internal static Bitmap prohibited { get { return Blank(16); } }
        internal static Bitmap Remove_32x32 { get { return Blank(32); } }
        internal static Bitmap delete_32x32 { get { return Blank(32); } }

        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }
    }
}
