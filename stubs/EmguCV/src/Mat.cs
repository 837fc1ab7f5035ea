// Stand-in for Emgu.CV (OpenCV wrapper, not served by any registry): Emgu.CV.Mat, an image held as a 24-bit System.Drawing bitmap.
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Emgu.CV
{
    public class Mat : IDisposable
    {
        internal Bitmap Image;
        internal readonly object Sync = new object();

        public Mat()
        {
        }

        /// <summary>Copies the region of interest; an empty or outside region gives an empty Mat.</summary>
        public Mat(Mat mat, Rectangle roi)
        {
            lock (mat.Sync)
            {
                if (mat.Image == null)
                    return;
                Rectangle r = Rectangle.Intersect(roi, new Rectangle(0, 0, mat.Image.Width, mat.Image.Height));
                if (r.Width > 0 && r.Height > 0)
                    Image = mat.Image.Clone(r, PixelFormat.Format24bppRgb);
            }
        }

        public int Width { get { lock (Sync) { return Image == null ? 0 : Image.Width; } } }

        public int Height { get { lock (Sync) { return Image == null ? 0 : Image.Height; } } }

        /// <summary>A new bitmap with the pixels; null for an empty Mat.</summary>
        public Bitmap Bitmap
        {
            get
            {
                lock (Sync)
                {
                    return Image == null ? null : new Bitmap(Image);
                }
            }
        }

        public void Dispose()
        {
            SetImage(null);
        }

        internal void SetImage(Bitmap bmp)
        {
            Bitmap old;
            lock (Sync)
            {
                old = Image;
                Image = bmp;
            }
            if (old != null && old != bmp)
                old.Dispose();
        }

        internal static Bitmap To24(Image src)
        {
            Bitmap bmp = new Bitmap(src.Width, src.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(src, 0, 0, src.Width, src.Height);
            }
            return bmp;
        }
    }
}
