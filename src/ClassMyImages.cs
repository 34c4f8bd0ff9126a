/*
 * Draws small 16×16 menu glyphs, recolours a bitmap, outlines an image and paints item-sized menu
 * backgrounds with GDI+. Each method returns a new bitmap and leaves its input untouched. All of
 * them except ChangeToColor catch failures and return null, so callers must accept a null image.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace myprocesses
{
    class ClassMyImages
    {
        /// <summary>
        /// An anti-aliased filled circle, 13 pixels across, placed from (2,2) inside the 16×16
        /// bitmap.
        /// </summary>
        public static Image getCircle(Color color)
        {
            Bitmap bitmap = null;
            try
            {
                bitmap = new Bitmap(16, 16);
                using (Graphics gfx = Graphics.FromImage(bitmap))
                {
                    gfx.SmoothingMode = SmoothingMode.AntiAlias;
                    using (Brush brush = new SolidBrush(color))
                    {
                        gfx.FillEllipse(brush, 2, 2, 13, 13);
                    }
                }
            }
            catch
            {
                bitmap = null;
            }
            return bitmap;
        }

        /// <summary>
        /// A frame made of four 2-pixel bars covering pixels 1 to 14 on each side; with check set,
        /// a 6×6 square fills pixels 5 to 10 in the middle.
        /// </summary>
        public static Image getCheckbox(Color color, bool check = false)
        {
            Bitmap bitmap = null;
            try
            {
                bitmap = new Bitmap(16, 16);
                using (Graphics gfx = Graphics.FromImage(bitmap))
                {
                    using (Brush brush = new SolidBrush(color))
                    {
                        gfx.FillRectangle(brush, 1, 1, 14, 2);
                        gfx.FillRectangle(brush, 1, 13, 14, 2);
                        gfx.FillRectangle(brush, 1, 1, 2, 14);
                        gfx.FillRectangle(brush, 13, 1, 2, 14);
                        if (check)
                        {
                            gfx.FillRectangle(brush, 5, 5, 6, 6);
                        }
                    }
                }
            }
            catch
            {
                bitmap = null;
            }
            return bitmap;
        }

        /// <summary>
        /// Draws on a copy of the image. The outline is one pixel wide, and using Width - 1 and
        /// Height - 1 keeps its right and bottom edges inside the bitmap.
        /// </summary>
        public static Image addBorderInside(Image image, Color color)
        {
            try
            { 
                Bitmap bitmap = new Bitmap(image);
                using (Graphics gfx = Graphics.FromImage(bitmap))
                {
                    using (Pen pen = new Pen(color))
                        gfx.DrawRectangle(pen, 0, 0, image.Width - 1, image.Height - 1);
                }
                return bitmap;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Two 4-pixel-wide bars, pixels 6 to 9 in each direction, crossing at the centre.
        /// </summary>
        public static Image getPlus(Color color)
        {
            Bitmap bitmap = null;
            try
            {
                bitmap = new Bitmap(16, 16);
                using (Graphics gfx = Graphics.FromImage(bitmap))
                {
                    using (Brush brush = new SolidBrush(color))
                    {
                        gfx.FillRectangle(brush, 6, 1, 4, 14);
                        gfx.FillRectangle(brush, 1, 6, 14, 4);
                    }
                }
            }
            catch
            {
                bitmap = null;
            }
            return bitmap;
        }

        /// <summary>
        /// Two anti-aliased 4-pixel lines from corner to corner.
        /// </summary>
        public static Image getCross(Color color)
        {
            Bitmap bitmap = null;
            try
            {
                bitmap = new Bitmap(16, 16);
                using (Graphics gfx = Graphics.FromImage(bitmap))
                {
                    gfx.SmoothingMode = SmoothingMode.AntiAlias;
                    using (Pen pen = new Pen(color, 4))
                    {
                        gfx.DrawLine(pen, 1, 1, 14, 14);
                        gfx.DrawLine(pen, 1, 14, 14, 1);
                    }
                }
            }
            catch
            {
                bitmap = null;
            }
            return bitmap;
        }

        /// <summary>
        /// The whole bitmap is cleared to one colour.
        /// </summary>
        public static Image getFullSquare(Color color)
        {
            Bitmap bitmap = null;
            try 
            {
                bitmap = new Bitmap(16, 16);
                using (Graphics gfx = Graphics.FromImage(bitmap))
                {
                    gfx.Clear(color);
                }
            }
            catch
            {
                bitmap = null;
            }

            return bitmap;
        }
        /// <summary>
        /// Paints every pixel in colour c while keeping its alpha, so the image's shape survives as
        /// a solid silhouette.
        /// </summary>
        public static Bitmap ChangeToColor(Bitmap bmp, Color c)
        {
            Bitmap coloredBitmap = new Bitmap(bmp.Width, bmp.Height);
            using (Graphics gfx = Graphics.FromImage(coloredBitmap))
            {
                float r = (float)c.R / 255;
                float g = (float)c.G / 255;
                float b = (float)c.B / 255;

                // The first three rows zero the source RGB, the fourth keeps alpha, and the last
                // row adds c as a constant; for red (255,0,0) every pixel becomes red with its own
                // alpha.
                ColorMatrix matrix = new ColorMatrix(new float[][]
                {
                    new float[] { 0, 0, 0, 0, 0 },
                    new float[] { 0, 0, 0, 0, 0 },
                    new float[] { 0, 0, 0, 0, 0 },
                    new float[] { 0, 0, 0, 1, 0 },
                    new float[] { r, g, b, 0, 1 },
                });

                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(matrix);
                    gfx.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            return coloredBitmap;
        }

        /// <summary>
        /// Paints a 6-pixel-wide bar 10 pixels from the item's right edge, inset 3 pixels at top
        /// and bottom; a 100×22 item gets the bar at x 90 to 95, y 3 to 18.
        /// </summary>
        public static Bitmap menuBackImage(ToolStripItem toolStripItem, Color color)
        {
            try
            {
                Bitmap bitmap = new Bitmap(toolStripItem.Bounds.Width, toolStripItem.Bounds.Height);
                using (Graphics gfx = Graphics.FromImage(bitmap))
                {
                    using (Brush brush = new SolidBrush(color))
                    {
                        gfx.FillRectangle(brush, bitmap.Width - 10, 3, 6, bitmap.Height - 6);
                    }
                }
                return bitmap;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Paints a 2-pixel line along the item's bottom, inset 15 pixels on each side; a
        /// 100-pixel-wide item gets x 15 to 84. A zero-sized item makes the Bitmap constructor
        /// throw, so null is returned.
        /// </summary>
        public static Bitmap menuBackLine(ToolStripItem toolStripItem, Color color)
        {
            try
            {
                Bitmap bitmap = new Bitmap(toolStripItem.Bounds.Width, toolStripItem.Bounds.Height);
                using (Graphics gfx = Graphics.FromImage(bitmap))
                {
                    using (Brush brush = new SolidBrush(color))
                    {
                        gfx.FillRectangle(brush, 15, bitmap.Height - 2, bitmap.Width - 30, 2);
                    }
                }
                return bitmap;
            }
            catch
            {
                return null;
            }
        }
    }
}
