using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace IxveTro
{
    /// <summary>
    /// Builds the drag cursors from images: the image is written as a .cur file in memory (32-bit
    /// colour, hotspot in the entry) and loaded through Cursor(Stream), which Mono and Windows both
    /// read. Mono takes cursor widths in whole bytes of the mask (multiples of 8, at most 248) and
    /// heights up to 255, so an image is padded with clear pixels or cut at the right and bottom.
    /// </summary>
    public static class CursorCreator
    {
        /// <summary>
        /// A cursor of the image drawn at opacity percent (100 = opaque), its hotspot at hotSpot.
        /// </summary>
        public static Cursor CreateCursor(Bitmap bitmap, int opacity, Point hotSpot)
        {
            using (Bitmap faded = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(faded))
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(new ColorMatrix { Matrix33 = opacity / 100f });
                    g.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);
                }
                return CreateCursor2(faded, hotSpot.X, hotSpot.Y);
            }
        }

        public static Cursor CreateCursor2(Bitmap bitmap, int xHotSpot, int yHotSpot)
        {
            int w = Math.Min(248, (bitmap.Width + 7) / 8 * 8), h = Math.Min(255, bitmap.Height);
            int maskSize = (w + 31) / 32 * 4 * h, imageSize = 40 + w * h * 4 + maskSize;
            MemoryStream stream = new MemoryStream();
            BinaryWriter o = new BinaryWriter(stream);
            // CURSORDIR and its one entry, then the image: BITMAPINFOHEADER (double height: colour
            // rows and AND-mask rows), bottom-up 32-bit pixels, and an all-clear AND mask.
            o.Write((short)0); o.Write((short)2); o.Write((short)1);
            o.Write((byte)w); o.Write((byte)h); o.Write((short)0);
            o.Write((short)Math.Min(Math.Max(xHotSpot, 0), w - 1)); o.Write((short)Math.Min(Math.Max(yHotSpot, 0), h - 1));
            o.Write(imageSize); o.Write(22);
            o.Write(40); o.Write(w); o.Write(h * 2); o.Write((short)1); o.Write((short)32); o.Write(0); o.Write(imageSize - 40);
            o.Write(0L); o.Write(0L);
            for (int y = h - 1; y >= 0; y--)
                for (int x = 0; x < w; x++)
                    o.Write(x < bitmap.Width ? bitmap.GetPixel(x, y).ToArgb() : 0);
            o.Write(new byte[maskSize]);
            stream.Position = 0;
            return new Cursor(stream);
        }
    }
}
