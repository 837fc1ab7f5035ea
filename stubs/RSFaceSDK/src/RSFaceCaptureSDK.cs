// Stand-in for the ReadSense USB face-capture SDK (RSFaceSDK, a USB camera with its native library). The "camera"
// films a drawn scene with one face; about ten times a second it encodes the frame as JPEG, puts it and the face's
// rectangle (with frontal score and blur) into native memory and calls the callback on its own thread, as the SDK does.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace RSFaceSDK
{
    public class RSFaceCaptureSDK
    {
        private const int FrameWidth = 640;
        private const int FrameHeight = 480;
        private static readonly Rectangle Face = new Rectangle(220, 140, 200, 200);

        private readonly CapFrameCallBackFun _callBack;
        private Thread _thread;
        private volatile bool _running;

        public RSFaceCaptureSDK(CapFrameCallBackFun callBack)
        {
            _callBack = callBack;
        }

        /// <summary>0: capture started; -1: already running.</summary>
        public int StartFaceCapture(IntPtr ctx)
        {
            if (_running)
                return -1;
            _running = true;
            _thread = new Thread(() => Run(ctx));
            _thread.IsBackground = true;
            _thread.Start();
            return 0;
        }

        /// <summary>Stops capture and releases the camera.</summary>
        public void Unit()
        {
            _running = false;
            if (_thread != null && _thread != Thread.CurrentThread)
                _thread.Join(2000);
        }

        private void Run(IntPtr ctx)
        {
            while (_running)
            {
                byte[] jpeg = DrawFrame();
                IntPtr data = Marshal.AllocHGlobal(jpeg.Length);
                IntPtr img = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(LPXImage)));
                IntPtr res = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(RSCapResult)));
                try
                {
                    Marshal.Copy(jpeg, 0, data, jpeg.Length);
                    LPXImage x = new LPXImage { nFormat = ImageFormat.XPF_PIX_FORMAT_BIN_JPEG, pData = data, nBufLength = jpeg.Length };
                    Marshal.StructureToPtr(x, img, false);
                    // Every frame reports exactly one face with the same rectangle, frontal score
                    // and blur, whatever the image holds. Nothing here detects faces, unlike the
                    // SDK, which reports the faces its camera finds.
                    RSCapResult r = new RSCapResult
                    {
                        face_left = Face.X,
                        face_top = Face.Y,
                        face_width = Face.Width,
                        face_height = Face.Height,
                        face_front = 0.95f,
                        face_blur = 0.05f,
                        capture_at = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz")
                    };
                    Marshal.StructureToPtr(r, res, false);
                    _callBack(ctx, img, 1, res);
                    Marshal.DestroyStructure(res, typeof(RSCapResult));
                }
                catch (Exception)
                {
                }
                finally
                {
                    Marshal.FreeHGlobal(res);
                    Marshal.FreeHGlobal(img);
                    Marshal.FreeHGlobal(data);
                }
                Thread.Sleep(100);
            }
        }

        private static byte[] DrawFrame()
        {
            using (Bitmap bmp = new Bitmap(FrameWidth, FrameHeight, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(70, 90, 110));
                    g.FillRectangle(Brushes.DimGray, 0, 380, FrameWidth, 100);
                    g.FillEllipse(new SolidBrush(Color.FromArgb(60, 60, 70)), Face.X - 40, Face.Bottom - 10, Face.Width + 80, 160);
                    g.FillEllipse(new SolidBrush(Color.FromArgb(230, 190, 160)), Face);
                    g.FillEllipse(Brushes.Black, Face.X + 50, Face.Y + 65, 24, 16);
                    g.FillEllipse(Brushes.Black, Face.X + 126, Face.Y + 65, 24, 16);
                    g.FillPolygon(new SolidBrush(Color.FromArgb(200, 150, 120)), new[] { new Point(Face.X + 100, Face.Y + 90), new Point(Face.X + 88, Face.Y + 130), new Point(Face.X + 112, Face.Y + 130) });
                    g.DrawArc(new Pen(Color.DarkRed, 5), Face.X + 60, Face.Y + 120, 80, 40, 20, 140);
                    g.DrawString(DateTime.Now.ToString("HH:mm:ss.f"), SystemFonts.DefaultFont, Brushes.White, 8, 8);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    return ms.ToArray();
                }
            }
        }
    }
}
