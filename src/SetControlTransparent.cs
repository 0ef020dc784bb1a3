/*
 * Makes a user control's shape follow its drawn content. The control is painted into a bitmap, and
 * the top-left pixel's color is taken as the background. Each row is then scanned for runs of
 * other colors, and those runs, as one-pixel-high rectangles, become the control's region so
 * background-colored areas are cut away.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace UCAnimalHeat
{
   public class SetControlTransparent
    {
        private static unsafe GraphicsPath NoteGraphicsPath(UserControl control)
        {
            if (control == null) return null;
            GraphicsPath graphicsPath = new GraphicsPath(FillMode.Alternate);
            Graphics g = control.CreateGraphics();
            Bitmap bitmap = new Bitmap(control.Width, control.Height, g);
            g.Dispose();
            int w = control.Width;
            int h = control.Height;
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, w, h));
            BitmapData bmd = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            byte* p = (byte*)(void*)bmd.Scan0;
            // Padding bytes at the end of each row; for example, width 5 uses 15 bytes, so a
            // 16-byte stride leaves 1 byte to skip.
            int nOffset = bmd.Stride - w * 3;
            // 得到Bitmap左上角象素的RGB值 
            int r_val = *p;
            int g_val = *(p + 1);
            int b_val = *(p + 2);
            int X0 = -1;
            for (int y = 0; y < h; ++y)
            {
                for (int x = 0; x < w; ++x)
                {
                    if ((X0 == -1) && (*p != r_val || *(p + 1) != g_val || *(p + 2) != b_val))
                    {
                        X0 = x;
                    }
                    else if ((X0 > -1) && ((*p == r_val && *(p + 1) == g_val && *(p + 2) == b_val)))
                    {
                        // A run ends at the first background pixel, which is excluded: X0=2 and
                        // x=6 give width 4.
                        graphicsPath.AddRectangle(new Rectangle(X0, y, x - X0, 1));
                        X0 = -1;
                    }

                    if (x == (w - 1) && X0 > -1)
                    {
                        // A run still open at the row's end includes the last pixel, hence the +1.
                        graphicsPath.AddRectangle(new Rectangle(X0, y, x - X0 + 1, 1));
                        X0 = -1;
                    }
                    p += 3;
                }
                p += nOffset;
            }

            bitmap.UnlockBits(bmd);
            bitmap.Dispose();
            return graphicsPath;
        }
        public static void SetPictureBoxTransparent(UserControl control)
        {
            GraphicsPath gp = NoteGraphicsPath(control);
            // A null control yields no path, so the region is left unchanged.
            if (gp == null) return;
            control.Region = new Region(gp);
        }
    }
}
