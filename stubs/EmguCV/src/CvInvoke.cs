// Stand-in for Emgu.CV (OpenCV wrapper, not served by any registry): the CvInvoke functions the callers use, done with System.Drawing.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace Emgu.CV
{
    public static class CvInvoke
    {
        /// <summary>Has no effect here: nothing runs on OpenCL.</summary>
        public static bool UseOpenCL { get; set; }

        public static void Imdecode(byte[] buf, LoadImageType loadType, Mat dst)
        {
            using (MemoryStream ms = new MemoryStream(buf))
            using (Image img = Image.FromStream(ms))
            {
                dst.SetImage(Mat.To24(img));
            }
        }

        /// <summary>An unreadable file gives an empty Mat, as in OpenCV.</summary>
        public static Mat Imread(string filename, LoadImageType loadType = LoadImageType.Color)
        {
            Mat mat = new Mat();
            if (File.Exists(filename))
                Imdecode(File.ReadAllBytes(filename), loadType, mat);
            return mat;
        }

        /// <summary>No HighGUI window exists here; waits the delay and reports no key (-1).</summary>
        public static int WaitKey(int delay = 0)
        {
            if (delay > 0)
                System.Threading.Thread.Sleep(delay);
            return -1;
        }

        public static void Rectangle(Mat img, Rectangle rect, MCvScalar color, int thickness = 1, LineType lineType = LineType.EightConnected, int shift = 0)
        {
            lock (img.Sync)
            {
                if (img.Image == null)
                    return;
                using (Graphics g = Graphics.FromImage(img.Image))
                using (Pen p = new Pen(Color.FromArgb((int)color.V2, (int)color.V1, (int)color.V0), thickness))
                    g.DrawRectangle(p, rect);
            }
        }

        public static void Resize(Mat src, Mat dst, Size dsize, double fx = 0, double fy = 0, Inter interpolation = Inter.Linear)
        {
            Bitmap bmp;
            lock (src.Sync)
            {
                if (src.Image == null)
                    return;
                bmp = new Bitmap(dsize.Width, dsize.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.InterpolationMode = InterpolationMode.Bilinear;
                    g.DrawImage(src.Image, 0, 0, dsize.Width, dsize.Height);
                }
            }
            dst.SetImage(bmp);
        }
    }
}
