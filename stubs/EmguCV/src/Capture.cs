// Stand-in for Emgu.CV (OpenCV wrapper, not served by any registry): Emgu.CV.Capture reading a network camera's stream.
// Instead of RTSP/RTP with H.264 it speaks the small framing of the camera stand-in (stubs/MicroCameraV2): after
// "PLAY <url> RTSP/1.0" and the answer "RTSP/1.0 200 OK", each frame comes as '$', a channel byte, a 4-byte
// big-endian length and a JPEG image.
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Emgu.CV
{
    public class Capture : IDisposable
    {
        private readonly TcpClient _client;
        private readonly Stream _stream;
        private Thread _grabThread;
        private volatile bool _running;
        private readonly Mat _last = new Mat();

        public event EventHandler ImageGrabbed;

        /// <summary>Connects to the stream; throws when the camera can't be reached or refuses the stream.</summary>
        public Capture(string fileName)
        {
            Uri uri = new Uri(fileName);
            if (uri.Scheme != "rtsp")
                throw new NullReferenceException("Unable to create capture from " + fileName);
            _client = new TcpClient();
            _client.Connect(uri.Host, uri.Port > 0 ? uri.Port : 554);
            _stream = _client.GetStream();
            byte[] req = Encoding.ASCII.GetBytes("PLAY " + fileName + " RTSP/1.0\r\nCSeq: 1\r\n\r\n");
            _stream.Write(req, 0, req.Length);
            string header = ReadHeader();
            if (!header.StartsWith("RTSP/1.0 200"))
            {
                _client.Close();
                throw new NullReferenceException("Unable to create capture from " + fileName);
            }
        }

        private string ReadHeader()
        {
            StringBuilder sb = new StringBuilder();
            while (!sb.ToString().EndsWith("\r\n\r\n"))
            {
                int b = _stream.ReadByte();
                if (b < 0)
                    break;
                sb.Append((char)b);
            }
            return sb.ToString();
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buf = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = _stream.Read(buf, read, count - read);
                if (n <= 0)
                    throw new EndOfStreamException();
                read += n;
            }
            return buf;
        }

        public void Start()
        {
            _running = true;
            _grabThread = new Thread(Grab);
            _grabThread.IsBackground = true;
            _grabThread.Start();
        }

        private void Grab()
        {
            try
            {
                while (_running)
                {
                    byte[] head = ReadExactly(6);
                    if (head[0] != (byte)'$')
                        break;
                    int len = (head[2] << 24) | (head[3] << 16) | (head[4] << 8) | head[5];
                    byte[] jpeg = ReadExactly(len);
                    CvInvoke.Imdecode(jpeg, CvEnum.LoadImageType.Color, _last);
                    EventHandler h = ImageGrabbed;
                    if (_running && h != null)
                        h(this, EventArgs.Empty);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Copies the last grabbed frame into image; false before the first frame.</summary>
        public bool Retrieve(Mat image, int channel = 0)
        {
            Bitmap bmp;
            lock (_last.Sync)
            {
                if (_last.Image == null)
                    return false;
                bmp = new Bitmap(_last.Image);
            }
            image.SetImage(bmp);
            return true;
        }

        public void Stop()
        {
            _running = false;
        }

        public void Dispose()
        {
            _running = false;
            try
            {
                _client.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
