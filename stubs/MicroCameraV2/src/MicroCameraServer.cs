// Stand-in for the network face-recognition micro-camera (V2) that FrmMicroFaceV2 talks to. On the configured host
// (MicroCameraV2Host, 127.0.0.1 here) it serves GET or POST http://host:11181/getDeviceVersion, the WebSocket
// ws://host:11181/RS/Track (after {"Cmd":"Start-Track"} it pushes the tracked face's "Rect" [left, top, right,
// bottom] five times a second; after {"Cmd":"Start-Recognition"} it pushes the recognised person's "Name" and
// "orion_uuid") and the video rtsp://host/stream1 on port 554 in the framing of the Emgu.CV stand-in's Capture
// ('$', channel, 4-byte length, JPEG). The camera films a drawn scene in which its enrolled person walks
// slowly to and fro; the rectangle it reports is where it drew that face.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace MicroCameraV2
{
    public class MicroCameraServer : IDisposable
    {
        /// <summary>The face enrolled on the camera: orion_uuid and name.</summary>
        public static readonly string[][] Enrolled =
        {
            new[] { "orion-5f1c2a7e", "张伟" }
        };

        private readonly HttpServer _http;
        private readonly TcpListener _rtsp;
        private volatile bool _running;
        private byte[] _jpeg;
        private Rectangle _face;
        private readonly object _sync = new object();

        /// <param name="host">address to listen on (127.0.0.1)</param>
        public MicroCameraServer(string host)
        {
            IPAddress ip = IPAddress.Parse(host);
            _http = new HttpServer(ip, 11181, false);
            _http.Log.Output = (data, file) => { };
            EventHandler<HttpRequestEventArgs> version = (s, e) =>
            {
                byte[] body;
                if (e.Request.RawUrl.StartsWith("/getDeviceVersion"))
                {
                    e.Response.StatusCode = 200;
                    body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { Status = 0, Version = "V2.0.3", Model = "MicroCamera V2" }));
                }
                else
                {
                    e.Response.StatusCode = 404;
                    body = new byte[0];
                }
                e.Response.ContentType = "application/json";
                e.Response.ContentLength64 = body.Length;
                e.Response.OutputStream.Write(body, 0, body.Length);
                e.Response.Close();
            };
            _http.OnGet += version;
            _http.OnPost += version;
            _http.AddWebSocketService<Track>("/RS/Track", () => new Track(this));
            _rtsp = new TcpListener(ip, 554);
        }

        public void Start()
        {
            _running = true;
            Frame();
            new Thread(Film) { IsBackground = true }.Start();
            _http.Start();
            _rtsp.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Film()
        {
            while (_running)
            {
                Thread.Sleep(100);
                Frame();
            }
        }

        /// <summary>Draws the scene with the face at its current place.</summary>
        private void Frame()
        {
            double t = DateTime.Now.TimeOfDay.TotalSeconds;
            Rectangle face = new Rectangle(220 + (int)(80 * Math.Sin(t / 2)), 130, 180, 200);
            using (Bitmap bmp = new Bitmap(640, 480, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(180, 170, 150));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, 100, 80)), 0, 400, 640, 80);
                    g.FillRectangle(Brushes.SteelBlue, 500, 60, 110, 180);
                    g.FillEllipse(new SolidBrush(Color.FromArgb(40, 60, 90)), face.X - 50, face.Bottom - 10, face.Width + 100, 180);
                    g.FillEllipse(new SolidBrush(Color.FromArgb(60, 40, 30)), face.X - 5, face.Y - 15, face.Width + 10, 110);
                    g.FillEllipse(new SolidBrush(Color.FromArgb(235, 195, 165)), face);
                    g.FillEllipse(Brushes.Black, face.X + 45, face.Y + 70, 22, 14);
                    g.FillEllipse(Brushes.Black, face.X + 113, face.Y + 70, 22, 14);
                    g.DrawArc(new Pen(Color.DarkRed, 5), face.X + 50, face.Y + 125, 80, 40, 20, 140);
                    g.DrawString(DateTime.Now.ToString("HH:mm:ss.f"), SystemFonts.DefaultFont, Brushes.White, 8, 8);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                    lock (_sync)
                    {
                        _jpeg = ms.ToArray();
                        _face = face;
                    }
                }
            }
        }

        private void Accept()
        {
            while (_running)
            {
                TcpClient c;
                try { c = _rtsp.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Stream(c)) { IsBackground = true }.Start();
            }
        }

        /// <summary>Answers PLAY of /stream1 and sends a frame each 100 ms until the client leaves.</summary>
        private void Stream(TcpClient c)
        {
            try
            {
                using (c)
                {
                    NetworkStream ns = c.GetStream();
                    StringBuilder sb = new StringBuilder();
                    // Only one request is read, and only PLAY of /stream1 gets 200. A standard
                    // RTSP client's opening OPTIONS, DESCRIBE or SETUP gets 404 here. The reply
                    // always carries CSeq 1 instead of echoing the request's CSeq.
                    while (!sb.ToString().EndsWith("\r\n\r\n"))
                    {
                        int b = ns.ReadByte();
                        if (b < 0) return;
                        sb.Append((char)b);
                    }
                    string first = sb.ToString().Split('\r')[0];
                    bool ok = first.StartsWith("PLAY ") && first.Contains("/stream1 ");
                    byte[] head = Encoding.ASCII.GetBytes(ok ? "RTSP/1.0 200 OK\r\nCSeq: 1\r\n\r\n" : "RTSP/1.0 404 Not Found\r\nCSeq: 1\r\n\r\n");
                    ns.Write(head, 0, head.Length);
                    while (ok && _running)
                    {
                        byte[] jpeg;
                        lock (_sync) jpeg = _jpeg;
                        // RFC 2326 interleaving carries RTP packets behind a 2-byte length. Here
                        // each frame is a whole JPEG behind a 4-byte big-endian length, with the
                        // channel byte left 0.
                        byte[] frame = new byte[6 + jpeg.Length];
                        frame[0] = (byte)'$';
                        frame[2] = (byte)(jpeg.Length >> 24);
                        frame[3] = (byte)(jpeg.Length >> 16);
                        frame[4] = (byte)(jpeg.Length >> 8);
                        frame[5] = (byte)jpeg.Length;
                        Buffer.BlockCopy(jpeg, 0, frame, 6, jpeg.Length);
                        ns.Write(frame, 0, frame.Length);
                        Thread.Sleep(100);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private JObject Person0(bool recognised)
        {
            Rectangle f;
            lock (_sync) f = _face;
            JObject p = new JObject
            {
                ["Rect"] = "[" + f.Left + ", " + f.Top + ", " + f.Right + ", " + f.Bottom + "]",
                ["TrackId"] = "1",
                ["PersonId"] = recognised ? Enrolled[0][0] : ""
            };
            if (recognised)
            {
                p["Name"] = Enrolled[0][1];
                p["orion_uuid"] = Enrolled[0][0];
            }
            return p;
        }

        private class Track : WebSocketBehavior
        {
            private readonly MicroCameraServer _cam;
            public Track(MicroCameraServer cam) { _cam = cam; }

            protected override void OnMessage(MessageEventArgs e)
            {
                string cmd = (string)JObject.Parse(e.Data)["Cmd"];
                bool recognition = cmd == "Start-Recognition";
                if (!recognition && cmd != "Start-Track")
                    return;
                new Thread(() =>
                {
                    try
                    {
                        // recognition answers after about a second, tracking at once
                        Thread.Sleep(recognition ? 1000 : 0);
                        while (_cam._running && State == WebSocketState.Open)
                        {
                            JObject msg = new JObject
                            {
                                ["FaceCount"] = 1,
                                ["Time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                ["Status"] = recognition ? "1" : "0",
                                ["Person0"] = _cam.Person0(recognition)
                            };
                            Send(msg.ToString(Formatting.None));
                            Thread.Sleep(recognition ? 500 : 200);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            }
        }

        public void Dispose()
        {
            _running = false;
            try { _http.Stop(); } catch (Exception) { }
            try { _rtsp.Stop(); } catch (Exception) { }
        }
    }
}
