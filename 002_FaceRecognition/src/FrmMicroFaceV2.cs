/*
 * Shows a live RTSP camera stream and, through the camera's websocket pushes, either registers a
 * face image or takes a recognition result, then closes. Load calls btn_open_Click, which probes
 * the camera over HTTP, starts the Emgu capture, and starts AsyncWork; in recognition mode it also
 * starts AsyncWorkReg. The tracking socket writes the face box into img_left, img_top, img_width,
 * img_height and raises Img_flag. Cam_ImageGrabbed reads those fields to draw the box and keep a
 * crop in FaceImage, and Timer_Delay clears the flag each second. Registration is finished by
 * btn_recog_Click and recognition by the second socket's handler, and both paths fill ResultData
 * and call btnCancel_Click to tear everything down.
 */
using Emgu.CV;
using Emgu.CV.Structure;
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using ZenvariaOrionDll.TradeServer;
using Newtonsoft.Json.Linq;
using OrionUIPortal;
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WebSocketSharp;

namespace FaceRecognition
{
    /// <summary>
    /// 摄像头人脸识别窗体
    /// </summary>
    public partial class FrmMicroFaceV2 : Form
    {
        /// <summary>
        /// WS
        /// </summary>
        WebSocket ws;

        /// <summary>
        /// WS注册
        /// </summary>
        WebSocket wsReg;

        /// <summary>
        /// 获取或设置 Model.FaceSettingData
        /// </summary>
        internal FaceSettingData SettingData { get; set; }

        /// <summary>
        /// 结果实体
        /// </summary>
        FaceData _resultData = null;

        /// <summary>
        /// 返回数据
        /// </summary>
        internal FaceData ResultData
        {
            // This is the instance made in the constructor, so it is never null; FaceID and PicUrl
            // are set only by the registration click or by a recognition push.
            get { return _resultData; }
        }

        /// <summary>
        /// 检测框left
        /// </summary>
        int img_left { get; set; }

        /// <summary>
        /// 检测框top
        /// </summary>
        int img_top { get; set; }

        /// <summary>
        /// 检测框width
        /// </summary>
        int img_width { get; set; }

        /// <summary>
        /// 检测框height
        /// </summary>
        int img_height { get; set; }

        /// <summary>
        /// 是否检测到人脸
        /// </summary>
        bool _img_flag = false;

        /// <summary>
        /// 获取或设置 是否检测到人脸
        /// </summary>
        public bool Img_flag
        {
            // Set by the tracking socket's message handler, cleared by Timer_Delay on the UI
            // thread, and read by Cam_ImageGrabbed on every frame.
            get { return _img_flag; }
            set { _img_flag = value; }
        }

        /// <summary>
        /// 注册次
        /// </summary>
        int regCnt = 0;

        /// <summary>
        /// 获取或设置 是否注册模式
        /// </summary>
        public bool Isreg
        {
            // Has to be set before the form loads, because FrmMicroFaceV2_Load and btn_open_Click
            // branch on it, as does btn_recog_Click.
            get { return _isreg; }
            set { _isreg = value; }
        }

        /// <summary>
        /// 获取或设置 画面处理回调线程
        /// </summary>
        Thread m_thread = null;

        /// <summary>
        /// 注册回调线程
        /// </summary>
        Thread m_threadReg = null;

        /// <summary>
        /// 初始化
        /// </summary>
        internal FrmMicroFaceV2()
        {
            InitializeComponent();
            // Creating the result here means ResultData can be read even if the form closes
            // without registering or recognising.
            _resultData = new FaceData();
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        private void FrmMicroFaceV2_Load(object sender, EventArgs e)
        {
            // In registration mode the button is enabled and relabelled as register; in
            // recognition mode it stays disabled, because recognition finishes on its own from the
            // socket handler.
            if (Isreg)
            {
                //加载可以注册
                btn_recog.Enabled = true;
                lbl_sign.Visible = true;
                btn_recog.Text = "人脸注册(&S)";
            }
            else
            {
                //识别系统先不能注册
                btn_recog.Enabled = false;
            }
            // The camera opens by itself on load, and btn_open, which the designer disables, is
            // never needed. The null sender and args are not used by the handler.
            btn_open_Click(null, null);
        }

        /// <summary>
        /// 摄像头对象
        /// </summary>
        Capture capture;

        /// <summary>
        /// 摄像头帧
        /// </summary>
        Mat frame = new Mat();

        /// <summary>
        /// 设置PB大小里的Mat
        /// </summary>
        Mat framResize;

        /// <summary>
        /// 获取或设置 URL
        /// </summary>
        string _url = string.Empty;

        /// <summary>
        /// 摄像头地址（appSettings 的 MicroCameraV2Host，未配置时为 10.1.0.100）
        /// </summary>
        string _host = ConfigurationManager.AppSettings["MicroCameraV2Host"] ?? "10.1.0.100";

        /// <summary>
        /// 开启摄像头
        /// </summary>
        private void btn_open_Click(object sender, EventArgs e)
        {
            // The outer try catches failures from the capture or the thread start, and the inner
            // try handles only the HTTP probe.
            try
            {
                // The version reply is thrown away; the request only checks that the camera
                // answers. On failure the message is shown and the method returns before the
                // timer, capture or threads start, so the form stays open with no stream.
                try
                {
                    //获取摄像头固件版本
                    string result = HttpClient.SendData(ModelType.ReadSense, "http://" + _host + ":11181/getDeviceVersion");
                }
                catch (Exception ex)
                {
                    //捕获异常，提示不再执行，摄像头通信异常
                    LogWriter.WriteLog("获取相机版本异常，请检查摄像头是否连接正常，" + ex.Message);
                    lbl_Msg.Visible = true;
                    lbl_Msg.Text = "获取相机版本异常，请检查摄像头是否连接正常，" + ex.Message;
                    return;
                }
                // Each tick clears Img_flag, so the face box stays on screen for at most about one
                // second after the last tracking push.
                Timer_Delay.Interval = 1000;
                Timer_Delay.Enabled = true;
                _url = "rtsp://" + _host + "/stream1";
                // OpenCL is turned off before the capture is built, and ImageGrabbed is subscribed
                // before Start so that no grabbed frame is missed.
                CvInvoke.UseOpenCL = false;
                capture = new Capture(_url);
                capture.ImageGrabbed += Cam_ImageGrabbed;
                capture.Start();

                //采集人脸追踪数据
                m_thread = new Thread(AsyncWork);
                m_thread.IsBackground = true;
                m_thread.Start();

                // In registration mode m_threadReg and wsReg stay null, and btnCancel_Click checks
                // for null before using them.
                if (!Isreg)
                {
                    //人脸识别

                    //识别人脸采集数据
                    m_threadReg = new Thread(AsyncWorkReg);
                    m_threadReg.IsBackground = true;
                    m_threadReg.Start();
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("开启摄像头异常", ex);
                lbl_Msg.Text = "开启摄像头异常，" + ex;
            }
        }

        /// <summary>
        /// 刷脸
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btn_recog_Click(object sender, EventArgs e)
        {
            // Nothing happens outside registration mode, or before any frame has produced a face
            // crop.
            if (Isreg)
            {
                if (FaceImage != null)
                {
                    //注册
                    inRegister = true;
                    btn_recog.Enabled = false;

                    // The file is saved as
                    // BaseDirectory\MicroFaceLog\<yyyy-MM-dd>\<yyyyMMddHHmmssfff>.jpg, so there is
                    // one folder per day and names are unique to the millisecond.
                    string rootPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MicroFaceLog");
                    string datePath = Path.Combine(rootPath, DateTime.Now.ToString("yyyy-MM-dd"));
                    string filePath = Path.Combine(datePath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");

                    if (!Directory.Exists(rootPath))
                    {
                        Directory.CreateDirectory(rootPath);
                    }
                    if (!Directory.Exists(datePath))
                    {
                        Directory.CreateDirectory(datePath);
                    }

                    // FaceImage is swapped only inside the BeginInvoke callback, which runs on the
                    // UI thread like this click, so the image cannot be replaced or disposed while
                    // it is being saved.
                    FaceImage.Save(filePath);
                    inRegister = false;
                    // Clearing first means the path from an earlier registration does not stay
                    // next to this one.
                    MicroDictionaryV2.MicroDicPath.Clear();
                    MicroDictionaryV2.MicroDicPath.Add("PicPath", filePath);
                    // FaceID and PicUrl get the same value, an MD5 of a fresh GUID, so it is
                    // random for each registration and does not depend on the image.
                    string md5 = HttpClient.GetMD5(Guid.NewGuid().ToString());
                    _resultData.FaceID = md5;
                    _resultData.PicUrl = md5;
                    btn_recog.Enabled = true;
                    // Closing here stops the capture and sockets right after the file is saved.
                    btnCancel_Click(null, null);
                }
            }
        }

        /// <summary>
        /// 计时器事件
        /// </summary>
        private void Timer_Delay_Tick(object sender, EventArgs e)
        {
            if (Img_flag) Img_flag = false;
        }

        /// <summary>
        /// 获取或设置 人脸Image
        /// </summary>
        System.Drawing.Image FaceImage = null;

        /// <summary>
        /// 是否注册
        /// </summary>
        bool _isreg = false;

        /// <summary>
        /// 画面回调
        /// </summary>
        private void Cam_ImageGrabbed(object sender, EventArgs e)
        {
            try
            {
                // Each grabbed frame is retrieved into the one shared frame Mat.
                capture.Retrieve(frame, 0);
                System.Drawing.Image newFace = null;
                if (Img_flag)
                {
                    //绘画方框
                    Rectangle rect = new Rectangle(img_left, img_top, img_width, img_height);

                    // Worked example: a tracked box (100,80,50,60) becomes (93,68,65,78).
                    // ExpandRect explains how.
                    Rectangle newRect = ExpandRect(rect, 0.2, frame.Width, frame.Height);

                    // The white border of thickness 3 is drawn into the frame before the crop, so
                    // both the crop and the displayed image contain it.
                    CvInvoke.Rectangle(frame, newRect, new MCvScalar(255, 255, 255), 3);

                    //截取图片
                    using (Mat mat = new Mat(frame, newRect))
                    {
                        newFace = mat.Bitmap;
                    }
                }

                //显示
                framResize = new Mat();//在这里声明再赋值，是因为如果framResize在OnMOuse方法中声明的话，会导致picturebox里面的图像闪烁
                // The frame is scaled to the picture box's current size, so the caption
                // coordinates in AddTextToImg are in picture-box pixels.
                CvInvoke.Resize(frame, framResize, new Size(pic_face.Width, pic_face.Height));
                System.Drawing.Bitmap raw = framResize.Bitmap;
                framResize.Dispose();
                System.Drawing.Bitmap shown = raw;

                // If both flags are set, the registering caption wins over the recognising
                // caption.
                if (inRegister)
                {
                    //正在注册...
                    shown = AddTextToImg(raw, "正在注册...");
                }
                else if (inRecognition)
                {
                    shown = AddTextToImg(raw, "正在识别...");
                }
                // AddTextToImg returns a new bitmap when it draws and the input bitmap otherwise,
                // so comparing references shows whether raw is still in use.
                if (shown != raw)
                {
                    raw.Dispose();
                }
                // UI objects are updated on the UI thread. The old image is disposed only after
                // the new one is assigned, so pic_face and FaceImage never hold a disposed image.
                this.BeginInvoke(new Action(() =>
                {
                    if (newFace != null)
                    {
                        System.Drawing.Image oldFace = FaceImage;
                        FaceImage = newFace;
                        if (oldFace != null) oldFace.Dispose();
                    }
                    System.Drawing.Image oldImage = pic_face.Image;
                    pic_face.Image = shown;
                    if (oldImage != null) oldImage.Dispose();
                }));
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so a failure on one frame does not stop the grab
                // callback from handling later frames.
                lbl_Msg.Text = "画面回调异常，" + ex;
            }
        }

        /// <summary>
        /// 异步处理
        /// </summary>
        private void AsyncWork()
        {
            // Both sockets use the same endpoint; this one sends Start-Track and only turns pushes
            // into box coordinates.
            ws = new WebSocket("ws://" + _host + ":11181/RS/Track");
            ws.OnMessage += (sender, e) =>
            {
                #region 处理注册视频追踪推送过来的数据
                try
                {
                    // A push is JSON with a FaceCount and a Person0 entry, which is parsed again
                    // as JSON to read its Rect. Only Person0 is used, and any other faces are
                    // ignored.
                    JObject model = HttpClient.DeserializeObject<JObject>(e.Data);
                    Int32 faceCount = Convert.ToInt32(model["FaceCount"]);
                    if (faceCount > 0)
                    {
                        //检测到该人脸
                        string personFace0 = model["Person0"].ToString();
                        JObject personModel = HttpClient.DeserializeObject<JObject>(personFace0);
                        string rectStr = personModel["Rect"].ToString();
                        // Rect holds left, top, right, bottom inside enclosing characters that are
                        // stripped here. For example "[100, 80, 150, 140]" gives left 100, top 80,
                        // width 50, height 60.
                        rectStr = rectStr.Substring(1, rectStr.Length - 2);
                        string[] tmp = rectStr.Split(',');
                        img_left = Convert.ToInt32(tmp[0].Trim());//left                                                
                        img_top = Convert.ToInt32(tmp[1].Trim());//top                                            
                        img_width = Convert.ToInt32(tmp[2].Trim()) - img_left;//width                                          
                        img_height = Convert.ToInt32(tmp[3].Trim()) - img_top;//height                                                    
                        // The flag is raised only after all four coordinates are written.
                        Img_flag = true;
                    }
                }
                catch (Exception ex)
                {
                    lbl_Msg.Text = "追踪推送异常，" + ex;
                }
                #endregion
            };
            // Connect runs first, then the Start-Track command is sent; the camera's later pushes
            // go to the handler above.
            ws.Connect();
            MicroCameraV2Model.Faceparam command = new MicroCameraV2Model.Faceparam();
            command.Cmd = "Start-Track";
            command.Status = 0;
            ws.Send(HttpClient.SerializeObject(command));
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard makes calls after the form is closed or disposed do nothing, so the
                // registration and recognition paths can both call this safely.
                if (this.Created && !this.IsDisposed)
                {
                    if (this.InvokeRequired)
                    {
                        // When called from a socket thread, the method calls itself again on the
                        // UI thread; new object[2] passes a null sender and null args.
                        this.Invoke(new Action<object, EventArgs>(btnCancel_Click), new object[2]);
                    }
                    else
                    {
                        // The capture is stopped before it is disposed, and 100 ms pauses separate
                        // each teardown step.
                        if (capture != null)
                        {
                            capture.Stop();
                            Thread.Sleep(100);
                            capture.Dispose();
                            Thread.Sleep(100);
                        }
                        if (ws != null)
                            ws.CloseAsync();
                        Thread.Sleep(100);
                        if (wsReg != null)
                            wsReg.CloseAsync();
                        Thread.Sleep(100);
                        if (m_thread != null)
                        {
                            try
                            {
                                // Any exception from Abort is swallowed so that the sockets and
                                // the form still close.
                                m_thread.Abort();
                            }
                            catch
                            {

                            }
                        }
                        if (m_threadReg != null)
                        {
                            try
                            {
                                m_threadReg.Abort();
                            }
                            catch
                            {

                            }
                        }
                        // Close runs last, after capture, sockets and threads have been shut down.
                        Close();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 在图片上添加文字
        /// </summary>
        /// <param name="image">待加字的图片</param>
        /// <param name="text">字</param>
        /// <returns>加图的图片</returns>
        private System.Drawing.Bitmap AddTextToImg(System.Drawing.Bitmap image, string text)
        {
            try
            {
                // Returning the input unchanged makes the caller's reference check see that no new
                // bitmap was made.
                if (text == string.Empty)
                {
                    return image;
                }

                // The text is drawn on a copy of the same size, so the input bitmap is left as it
                // is.
                System.Drawing.Bitmap img = new System.Drawing.Bitmap(image, image.Width, image.Height);
                Graphics g = Graphics.FromImage(img);

                float size = 9;
                System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
                sf.Alignment = System.Drawing.StringAlignment.Center;
                sf.LineAlignment = System.Drawing.StringAlignment.Center;

                // These are fixed pixel coordinates. At the designer picture size of 861x526, the
                // box centre is (434,275), close to the middle of the view.
                float locationX = 331;
                float locationY = 255;
                float WithX = 206;
                float HeightY = 40;
                System.Drawing.RectangleF rect = new System.Drawing.RectangleF(locationX, locationY, WithX, HeightY);
                Font drawFont = new Font("宋体", size, FontStyle.Regular);
                Brush drawBrush = new SolidBrush(Color.White);
                // The box is filled with the form's blue, and the white text is centred over it.
                Brush brush = new SolidBrush(Color.FromArgb(92, 192, 254));

                //注册时背景颜色
                g.FillRectangle(brush, locationX, locationY, WithX, HeightY);
                g.DrawString(text, drawFont, drawBrush, rect, sf);
                return img;
            }
            catch
            {
                // On any failure the input is returned, and the caller then keeps showing raw.
                return image;
            }
        }

        /// <summary>
        /// 正在注册模式
        /// </summary>
        bool inRegister = false;

        /// <summary>
        /// 正在识别模式
        /// </summary>
        bool inRecognition = false;

        /// <summary>
        /// 异步处理
        /// </summary>
        private void AsyncWorkReg()
        {
            // This socket sends Start-Recognition. The first push that reports a face sets FaceID
            // from Person0's orion_uuid and closes the form.
            wsReg = new WebSocket("ws://" + _host + ":11181/RS/Track");
            wsReg.OnMessage += (sender, e) =>
            {
                #region 处理刷脸注册、刷脸会员推送过来的数据
                try
                {
                    JObject model = HttpClient.DeserializeObject<JObject>(e.Data);
                    Int32 faceCount = Convert.ToInt32(model["FaceCount"]);
                    if (faceCount > 0)
                    {
                        //检测到注册的人脸
                        JObject model2 = HttpClient.DeserializeObject<JObject>(e.Data);

                        Int32 faceCount1 = Convert.ToInt32(model["FaceCount"]);
                        if (faceCount1 > 0)
                        {
                            string personFace0 = model["Person0"].ToString();
                            JObject personModel = HttpClient.DeserializeObject<JObject>(personFace0);

                            // If Name or orion_uuid is missing, an exception is thrown; it is
                            // caught below, the error shows in lbl_Msg, and the form stays open.
                            string name = personModel["Name"].ToString();
                            string orion_uuid = personModel["orion_uuid"].ToString();
                            LogWriter.WriteLog("【识别】FaceID：" + orion_uuid);
                            _resultData.FaceID = orion_uuid;
                            _resultData.PicUrl = HttpClient.GetMD5(Guid.NewGuid().ToString());
                            // This call comes from the socket's thread, so btnCancel_Click moves
                            // itself onto the UI thread.
                            btnCancel_Click(null, null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    lbl_Msg.Text = "识别推送异常，" + ex;
                }
                #endregion
            };
            wsReg.Connect();
            MicroCameraV2Model.Faceparam command = new MicroCameraV2Model.Faceparam();
            command.Cmd = "Start-Recognition";
            command.Status = 0;
            wsReg.Send(HttpClient.SerializeObject(command));
        }

        /// <summary>
        /// 注册定时
        /// </summary>
        private void timer_InReg_Tick(object sender, EventArgs e)
        {
            // With a 1000 ms interval, the fifth tick comes about five seconds after the timer is
            // enabled. It then closes wsReg, resets the counter, stops the timer and enables the
            // button again.
            regCnt++;
            if (regCnt >= 5)
            {
                wsReg.CloseAsync();
                regCnt = 0;
                timer_InReg.Enabled = false;
                inRecognition = false;
                btn_recog.Enabled = true;
            }
        }

        /// <summary>
        /// 把图框往外扩多少倍
        /// </summary>
        /// <param name="rect">rect</param>
        /// <param name="multiple">多少倍</param>
        /// <param name="imageWidth">图片宽度</param>
        /// <param name="imageHeight">图片高度</param>
        /// <returns>rect</returns>
        private Rectangle ExpandRect(Rectangle rect, double multiple, int imageWidth, int imageHeight)
        {
            try
            {
                Rectangle newRect = new Rectangle();
                //因为测试坐标不够精确，因此矩形框向左平移0.7个身位
                newRect.X = rect.X - (int)(rect.Width * 0.7 * multiple);
                newRect.Y = rect.Y - (int)(rect.Height * multiple);
                newRect.Width = (int)(rect.Width * (1 + 1.5 * multiple));
                newRect.Height = (int)(rect.Height * (1 + 1.5 * multiple));

                // If the box would start at or past the right or bottom edge of the image, an
                // empty rectangle is returned.
                if (imageWidth <= newRect.X || imageHeight <= newRect.Y)
                {
                    return new Rectangle(0, 0, 0, 0);
                }

                if (newRect.X < 0)
                {
                    newRect.X = 0;
                }
                if (newRect.Y < 0)
                {
                    newRect.Y = 0;
                }
                // An oversized box is cut to end one pixel before the edge. For example,
                // imageWidth 640, X 600 and width 65 give width 39, ending at 639.
                if (newRect.X + newRect.Width > imageWidth)
                {
                    newRect.Width = imageWidth - newRect.X - 1;
                }
                if (newRect.Y + newRect.Height > imageHeight)
                {
                    newRect.Height = imageHeight - newRect.Y - 1;
                }
                return newRect;
            }
            catch (Exception ex)
            {
                // On any exception the error is logged and an empty rectangle is returned.
                LogWriter.WriteErrLog("FrmMicroFace.ExpandRect方法异常", ex);
                return new Rectangle();
            }
        }
    }
}
