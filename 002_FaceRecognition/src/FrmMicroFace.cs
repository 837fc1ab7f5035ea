/*
 * Logs in to a face portal through FacePortal.dll, runs a capture SDK on a background thread and
 * shows its frames in pic_face with the first detected face boxed. The SDK calls LocalCallBackFun
 * for each frame, which crops an enlarged face region into MatImage and starts two kinds of helper
 * thread. FaceAutoRec triggers recognition once the latest face passes the pose, blur, size and
 * position limits, and DoubleRec pushes the resized frame as Base64 PNG to FaceMarager.MicroImage.
 * btn_recog_Click runs PortalRecognition on a pool thread, and CallBack then fills ResultData on
 * the UI thread and may close the form. The flags m_stopped and Waiting are read across all these
 * threads and gate capture, the helper threads and recognition; SettingData must be set before the
 * form loads.
 */
using System;
using System.Windows.Forms;
using RSFaceSDK;
using System.Threading;
using Emgu.CV;
using System.Runtime.InteropServices;
using FaceRecognition.Model;
using RSFaceSDK_EX;
using System.Drawing;
using System.IO;
using Emgu.CV.CvEnum;
using FaceRecognition.Common;
using Emgu.CV.Structure;
using FaceRecognition.Properties;

namespace FaceRecognition
{
    public partial class FrmMicroFace : Form
    {
        /// <summary>
        /// Session handle filled by rsFacePortalLogin in Load, passed to every PortalRecognition
        /// call and released by rsFacePortalLogout in btnCancel_Click.
        /// </summary>
        private IntPtr rsHandle;
        RSFaceCaptureSDK faceCapture;
        /// <summary>
        /// Last frame descriptor converted in LocalCallBackFun; DoubleRec checks it before it
        /// encodes a frame.
        /// </summary>
        LPXImage image;
        private bool isLoginOK = false;
        private Thread m_thread = null;
        /// <summary>
        /// Holding the delegate in a field keeps it reachable for as long as the native capture SDK
        /// may call it.
        /// </summary>
        CapFrameCallBackFun CapFrameCall = null;
        /// <summary>
        /// Reused for every frame as the resize target sized to pic_face; DoubleRec encodes its
        /// Bitmap for the second screen.
        /// </summary>
        Mat framResize = null;
        /// <summary>
        /// Handle to this form whose IntPtr is handed to StartFaceCapture as the user pointer and
        /// turned back into the form in LocalCallBackFun.
        /// </summary>
        GCHandle handle;

        /// <summary>
        /// Bound to CallBack in Load; the recognition worker calls it with the returned
        /// person_uuid, or with an empty string on error or result -100.
        /// </summary>
        Action<string> callBack = null; //  子线程  开始人脸识别的回调方法
        int RetValue = 0;               //  人脸识别  返回结果值
        /// <summary>
        /// True while the camera is closed; it starts true so the first btn_open_Click opens the
        /// camera, and the capture loop, both helper threads and the callback all stop on it.
        /// </summary>
        private bool m_stopped = true;
        /// <summary>
        /// Latest enlarged face crop, swapped by ReplaceMatImage and read by btn_recog_Click; it is
        /// null when the last frame had no face.
        /// </summary>
        Mat MatImage = null;
        /// <summary>
        /// MD5 of a fresh GUID made per recognition attempt; it keys MicroDicMat and becomes
        /// PicUrl, and FaceID when no person_uuid comes back.
        /// </summary>
        string strGUID = string.Empty;
        /// <summary>
        /// _resultData is created only here, so ResultData is never null, even if no recognition
        /// ever succeeds.
        /// </summary>
        internal FrmMicroFace()
        {
            InitializeComponent();
            _resultData = new FaceData();
        }

        /// <summary>
        /// Filled by CallBack only when the last recognition returned 0.
        /// </summary>
        internal FaceData ResultData
        {
            get
            {
                return _resultData;
            }
        }
        /// <summary>
        /// The SDK's capture_at value for the current face, null when the frame has no face; it is
        /// sent with each recognition request.
        /// </summary>
        string capture_at = string.Empty;
        //  人脸信息
        FaceData _resultData = null;
        /// <summary>
        /// Load dereferences this for Acc and Pwd, so it must be assigned before the form is shown;
        /// it is also passed to PortalRecognition.
        /// </summary>
        internal FaceSettingData SettingData
        { get; set; }

        internal Point NewLocation
        { get; set; }

        internal Image CaptureAt { get; set; }

        private bool _isreg = false;
        /// <summary>
        /// Read in Load to pick manual mode (true) or automatic recognition (false), and in
        /// CallBack, where true closes the form after any result.
        /// </summary>
        public bool Isreg
        {
            get
            {
                return _isreg;
            }
            set
            {
                _isreg = value;
            }
        }
        //  实时人脸识别对象
        RSCapResult _TempResult;
        //  当前人脸区域
        private Rectangle rectx;
        /// <summary>
        /// Set from the start of a recognition until CallBack; while true it blocks new attempts,
        /// draws the waiting overlay and stops ReplaceMatImage from disposing replaced crops.
        /// </summary>
        bool Waiting = false;               //  是否人脸识别等待中
        /// <summary>
        /// Counted once per second by ThreadWaiting while Waiting stays true.
        /// </summary>
        int _waitingCount = 0;              //  等待次数计数
        bool _treadWait = false;            //  是否等待线程中
        /// <summary>
        /// Only aborted in btnCancel_Click.
        /// </summary>
        Thread _threadEx = null;
        //  <summary>
        //  调用接口执行登录
        //  </summary>
        [DllImport(@"FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern int rsFacePortalLogin(out IntPtr rsHandle, ref admin_s admin);

        //  <summary>
        //  执行退出操作
        //  </summary>
        [DllImport(@"FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern int rsFacePortalLogout(ref IntPtr rsHandle);


        //  自动识别
        private Thread _autoTh = null;
        /// <summary>
        /// True in automatic mode (Isreg false); the frame callback then starts FaceAutoRec
        /// whenever a face is present.
        /// </summary>
        private bool _autoRecog = false;
        /// <summary>
        /// True from the moment the callback starts FaceAutoRec until that thread exits, so only
        /// one automatic trigger is pending at a time.
        /// </summary>
        private bool _autoRecog_ing = false;
        /// <summary>
        /// Face size limits in camera pixels for automatic recognition; FaceAutoRec requires width
        /// and height strictly between the minimum and the maximum, for example 100 &lt; 150 &lt;
        /// 400.
        /// </summary>
        private int _minHeight = 100;
        private int _minWidth = 100;
        private int _maxHeight = 400;
        private int _maxWidth = 400;
        /// <summary>
        /// The enlarged face box must lie wholly inside this rectangle, in frame coordinates, for
        /// automatic recognition to fire.
        /// </summary>
        private Rectangle _targetRect = new Rectangle(0, 0, 1920, 1080);
        /// <summary>
        /// face_front must exceed this and face_blur must fall below the next value, so 0.95 and
        /// 0.05 pass while 0.9 or 0.1 exactly fail.
        /// </summary>
        private float _FaceFront = 0.9f;
        private float _FaceBlur = 0.1f;

        //  双屏对象
        private Thread _doubleTh = null;
        /// <summary>
        /// True while a DoubleRec thread runs, so the frame callback starts only one pusher.
        /// </summary>
        private bool _isDoubleIng = false;

        /// <summary>
        /// Only when the camera is running does this stop it, log out of the portal and abort the
        /// helper threads; in every case the form is closed afterwards.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!m_stopped)
                {
                    // m_stopped is false here, so this takes the stop branch of the toggle,
                    // including its one-second pause on the calling thread.
                    btn_open_Click(null, null);
                    try
                    {
                        rsFacePortalLogout(ref rsHandle);
                        LogWriter.WriteLog("注销登录 ***");
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteErrLog("注销登录失败!", ex);
                    }
                    if (_autoTh != null)
                    {
                        _autoTh.Abort();
                    }
                    if (_threadEx != null)
                    {
                        _threadEx.Abort();
                    }
                    if (m_thread != null)
                    {
                        m_thread.Abort();
                    }
                    if (_doubleTh != null)
                    {
                        _doubleTh.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("释放子线程出错！", ex);
            }
            Close();
        }
        /// <summary>
        /// Clears old saved crops in the background, chooses manual or automatic mode, logs in with
        /// SettingData and then opens the camera whatever the login result.
        /// </summary>
        private void FrmMicroFace_Load(object sender, EventArgs e)
        {
            try
            {
                Action<string> act = DelectDir;
                // Delegate BeginInvoke runs DelectDir on a pool thread, so form loading does not
                // wait for the deletion.
                act.BeginInvoke(Application.StartupPath + "\\MicroFaceLog", null, null);     //  异步执行删除文件
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("执行FrmMicroFace.DelectDir方法异常", ex);
            }
            // Created before the camera starts, because the recognition worker invokes callBack.
            callBack = new Action<string>(CallBack);
            btn_open.Text = "开启摄像头(&O)";
            WindowsImageShow();
            // Manual mode shows the hint label asking for a click on the recognition button;
            // automatic mode hides it.
            if (_isreg)
            {
                _autoRecog = false;
                lbl_sign.Visible = true;
            }
            else
            {
                _autoRecog = true;
                lbl_sign.Visible = false;
            }
            //  调用接口登录
            admin_s admin = new admin_s();
            admin.phone = SettingData.Acc;
            admin.password = SettingData.Pwd;
            int sErr = rsFacePortalLogin(out rsHandle, ref admin);
            LogWriter.WriteLog("用户登录 ***");
            // A failed login disables btn_recog, and because the frame callback also checks
            // btn_recog.Enabled, automatic recognition never starts either.
            if (sErr != 0)
            {
                SetMsg("初始化用户失败，请检查用户名和密码是否正确！" + sErr.ToString());
                isLoginOK = false;
                btn_recog.Enabled = false;
            }
            else
            {
                isLoginOK = true;
            }
            //  开启摄像头
            btn_open_Click(null, null);
            return;
        }

        /// <summary>
        /// Toggles the camera: opening starts FaceUsbDataProcess on a new thread, closing only sets
        /// m_stopped and leaves that thread to shut the SDK down.
        /// </summary>
        private void btn_open_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_stopped)
                {
                    m_stopped = false;
                    m_thread = new Thread(new ThreadStart(FaceUsbDataProcess));
                    m_thread.Start();
                    m_thread.IsBackground = true;
                    btn_open.Text = "关闭摄像头(&O)";
                }
                else
                {
                    m_stopped = true;
                    // This pause gives the capture thread time to see m_stopped (it waits 100 ms
                    // before Unit) before the button offers to reopen the camera.
                    Thread.Sleep(1000);
                    btn_open.Text = "开启摄像头(&O)";
                }
            }
            catch
            {
                LogWriter.WriteLog("m_thread线程启动失败!!!");
            }
            return;
        }

        /// <summary>
        /// Creates the capture SDK with LocalCallBackFun, passes a GCHandle to this form as the
        /// callback context and starts capture; on success the thread spins until m_stopped, then
        /// shuts capture down. A non-zero start code is shown in a message box instead.
        /// </summary>
        private void FaceUsbDataProcess()
        {
            try
            {
                CapFrameCall = new CapFrameCallBackFun(LocalCallBackFun);
                faceCapture = new RSFaceCaptureSDK(CapFrameCall);
                // A new handle is allocated each time the camera is opened.
                handle = GCHandle.Alloc(this);
                IntPtr pointer = GCHandle.ToIntPtr(handle);
                int sErr = faceCapture.StartFaceCapture(pointer);
                if (sErr != 0)
                {
                    MessageBox.Show("摄像头初始化失败！" + sErr.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Spins until btn_open_Click or btnCancel_Click sets m_stopped. Then it stops
                    // capture and sends the second screen an empty string with 1 to mark the end
                    // of the feed.
                    while (true)
                    {
                        if (m_stopped)
                        {
                            Thread.Sleep(100);
                            faceCapture.Unit();
                            if (FaceMarager.MicroImage != null)
                                FaceMarager.MicroImage(string.Empty, 1);
                            break;
                        }
                    }
                }
                GC.Collect();
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("FrmMicroFace.FaceUsbDataProcess()方法异常！", ex);
            }
        }

        /// <summary>
        /// Called by the capture SDK for every frame. It decodes the frame, crops and boxes the
        /// first face, starts the helper threads, then resizes the frame into pic_face. It returns
        /// 0 on every path, including exceptions, which are swallowed.
        /// </summary>
        private int LocalCallBackFun(IntPtr obj, IntPtr imgArr, int faceCnt, IntPtr capResult)
        {
            try
            {
                if (this.Created && !this.IsDisposed)
                {
                    if (!m_stopped)
                    {
                        // Recovers the form passed as the user pointer in FaceUsbDataProcess.
                        handle = GCHandle.FromIntPtr(obj);
                        FrmMicroFace grabDlg = (FrmMicroFace)handle.Target;

                        image = TypeConver.ToLPXImage(imgArr);
                        RSCapResult[] faceResult = TypeConver.ToRSCapResultArray(capResult, faceCnt);
                        Mat frame = new Mat();

                        // Only JPEG frames are decoded; for any other format frame stays empty.
                        if (image.nFormat == ImageFormat.XPF_PIX_FORMAT_BIN_JPEG)
                        {
                            byte[] temp = TypeConver.ToByteArray(image.pData, image.nBufLength);
                            CvInvoke.Imdecode(temp, LoadImageType.AnyColor, frame);
                        }
                        if (faceCnt > 0)
                        {
                            //  实时识别
                            for (int i = 0; i < 1; i++)
                            {
                                // Only the first face result is used, even when faceCnt is larger.
                                Rectangle rect = new Rectangle(faceResult[i].face_left, faceResult[i].face_top, faceResult[i].face_width, faceResult[i].face_height);
                                // Multiple 0.5 gives a box 1.75 times the face size, shifted up
                                // and left; see ExpandRect for a worked case.
                                rectx = ExpandRect(rect, 0.5, frame.Width, frame.Height);
                                var face = new Mat(frame, rectx);
                                if (!grabDlg.m_stopped)
                                {
                                    capture_at = faceResult[i].capture_at;
                                    // The crop and its capture_at become the candidate that the
                                    // next recognition will send.
                                    ReplaceMatImage(face);
                                }
                                else
                                {
                                    capture_at = null;
                                    ReplaceMatImage(null);
                                    face.Dispose();
                                }
                                CvInvoke.WaitKey(1);
                                // White box, two pixels thick, drawn on the full frame that is
                                // shown in the preview.
                                CvInvoke.Rectangle(frame, rectx, new MCvScalar(255, 255, 255), 2);
                                // FaceAutoRec polls this field for the latest face's pose, blur
                                // and size.
                                _TempResult = faceResult[i];
                                // Starts automatic recognition only in automatic mode, when no
                                // trigger is pending, no recognition is running, the camera is on
                                // and the button is enabled.
                                if (_autoRecog && !_autoRecog_ing && !Waiting && !m_stopped && btn_recog.Enabled)
                                {
                                    //  自动人脸识别
                                    _autoRecog_ing = true;
                                    if (_autoTh == null)
                                    {
                                        _autoTh = new Thread(new ThreadStart(FaceAutoRec));
                                        _autoTh.IsBackground = true;
                                        _autoTh.Start();
                                    }
                                    else
                                    {
                                        // Any earlier auto thread is aborted and replaced, so at
                                        // most one FaceAutoRec instance exists.
                                        _autoTh.Abort();
                                        _autoTh = null;
                                        _autoTh = new Thread(new ThreadStart(FaceAutoRec));
                                        _autoTh.IsBackground = true;
                                        _autoTh.Start();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A frame with no face clears the candidate, so btn_recog_Click
                            // returns at once until a face is seen again.
                            capture_at = null;
                            ReplaceMatImage(null);
                        }
                        // Allocated once and reused for every later frame.
                        if (framResize == null)
                        {
                            framResize = new Mat();
                        }
                        // Scaled to the current picture box size, so what is shown and what is
                        // pushed to the second screen match the on-screen preview.
                        CvInvoke.Resize(frame, framResize, new Size(pic_face.Width, pic_face.Height));
                        Bitmap tempImg = null;
                        if (Waiting)
                        {
                            //  正在识别，显示提示
                            tempImg = AddTextToImg(framResize.Bitmap, "正在识别，请稍后...");
                        }
                        else
                        {
                            tempImg = framResize.Bitmap;
                        }
                        //  双屏显示
                        if (FaceMarager.MicroImage != null)
                        {
                            //  可进行推送
                            if (!_isDoubleIng && !m_stopped)
                            {
                                _isDoubleIng = true;
                                if (_doubleTh == null)
                                {
                                    _doubleTh = new Thread(new ThreadStart(DoubleRec));
                                    _doubleTh.IsBackground = true;
                                    _doubleTh.Start();
                                }
                                else
                                {
                                    _doubleTh.Abort();
                                    _doubleTh = null;
                                    _doubleTh = new Thread(new ThreadStart(DoubleRec));
                                    _doubleTh.IsBackground = true;
                                    _doubleTh.Start();
                                }
                            }
                        }
                        // If the camera was stopped during this frame, the background image is
                        // restored instead of the frame.
                        if (grabDlg.m_stopped)
                        {
                            WindowsImageShow();
                        }
                        else
                        {
                            SetImage(tempImg);
                        }
                        frame.Dispose();
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Shows the idle background image used when the camera is off.
        /// </summary>
        private void WindowsImageShow()
        {
            pic_face.Image = Resources.evmetor_bkg;
        }

        /// <summary>
        /// Swaps in the new crop and disposes the old one unless it is null, the same object or a
        /// recognition is running; while Waiting, replaced crops are not disposed here, so the Mat
        /// the worker reads is not freed under it.
        /// </summary>
        private void ReplaceMatImage(Mat mat)
        {
            Mat old = MatImage;
            MatImage = mat;
            if (old != null && old != mat && !Waiting)
            {
                old.Dispose();
            }
        }

        /// <summary>
        /// Marshals to the UI thread with Invoke, which blocks the calling capture thread until the
        /// picture box is updated.
        /// </summary>
        private void SetImage(Image ima)
        {
            try
            {
                if (this.Created && !this.IsDisposed)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action<Image>(SetImage), ima);
                        return;
                    }
                    pic_face.Image = ima;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("FrmMicroFace.SetImage方法异常", ex);
            }
        }

        /// <summary>
        /// Marshals to the UI thread and only writes msg to the log; nothing is shown on the form.
        /// </summary>
        private void SetMsg(string msg)
        {
            if (this.Created && !this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<string>(SetMsg), msg);
                    return;
                }
                LogWriter.WriteLog(msg);
            }
        }

        /// <summary>
        /// Ignores str, switches to the UI thread and runs btn_recog_Click as if the button were
        /// pressed; it is FaceAutoRec's trigger.
        /// </summary>
        private void FaceRecog(string str)
        {
            try
            {
                if (this.Created && !this.IsDisposed)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action<string>(FaceRecog), "");
                        return;
                    }
                    btn_recog_Click(null, null);
                }
            }
            catch { }
        }
        /// <summary>
        /// 区域扩充  多一点区域
        /// </summary>
        private Rectangle ExpandRect(Rectangle rect, double multiple, int imageWidth, int imageHeight)
        {
            try
            {
                //  扩充
                Rectangle expandRect = new Rectangle();
                // Example with face (100,100,200,200) and multiple 0.5: X = 100 - 70 = 30, Y = 100
                // - 100 = 0, width = height = 350, so the box gains 100 pixels above, 50 below, 70
                // left and 80 right.
                expandRect.X = rect.X - (int)(rect.Width * 0.7 * multiple);
                expandRect.Y = rect.Y - (int)(rect.Height * multiple);
                expandRect.Width = (int)(rect.Width * (1 + 1.5 * multiple));
                expandRect.Height = (int)(rect.Height * (1 + 1.5 * multiple));
                // An origin at or beyond the right or bottom edge yields an empty rectangle;
                // negative origins pass and are clamped to zero below.
                if (imageWidth > expandRect.X && imageHeight > expandRect.Y)
                {
                    if (expandRect.X < 0)
                    {
                        expandRect.X = 0;
                    }
                    if (expandRect.Y < 0)
                    {
                        expandRect.Y = 0;
                    }
                    if (expandRect.X + expandRect.Width > imageWidth)
                    {
                        // Example: X = 430 and width 350 on a 640-wide frame gives 780 > 640, so
                        // width becomes 640 - 430 - 1 = 209, one pixel short of the edge.
                        expandRect.Width = imageWidth - expandRect.X - 1;
                    }
                    if (expandRect.Y + expandRect.Height > imageHeight)
                    {
                        expandRect.Height = imageHeight - expandRect.Y - 1;
                    }
                    return expandRect;
                }
                else
                {
                    return new Rectangle(0, 0, 0, 0);
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("FrmMicroFace.ExpandRect方法异常", ex);
                return new Rectangle();
            }
        }
        /// <summary>
        /// Needs a face crop, a running camera and no recognition in progress. It sets Waiting and
        /// disables the button, then runs the save and PortalRecognition on a pool thread. CallBack
        /// later reverses both on the UI thread.
        /// </summary>
        private void btn_recog_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatImage == null)
                {
                    return;
                }
                if (m_stopped || Waiting)
                {
                    return;
                }
                Waiting = true;
                btn_recog.Enabled = false;

                Action<string> act = (string param) =>
                {
                    try
                    {
                        if (this.Created && !this.IsDisposed)
                        {
                            strGUID = Guid.NewGuid().ToString();
                            strGUID = HttpClient.GetMD5(strGUID);
                            // Each crop is saved as MicroFaceLog under the base directory, then a
                            // dated folder, then a file named by the time to the millisecond.
                            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MicroFaceLog");
                            string timePath = Path.Combine(filePath, DateTime.Now.ToString("yyyy-MM-dd"));
                            string imageName = Path.Combine(timePath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg");

                            if (!Directory.Exists(filePath))    //  不存在，创建
                            {
                                Directory.CreateDirectory(filePath);
                            }
                            if (!Directory.Exists(timePath))    //  不存在，创建
                            {
                                Directory.CreateDirectory(timePath);
                            }
                            // The crop is saved to disk and read back as a three-channel colour
                            // Mat, and that Mat is what recognition receives.
                            Image image = MatImage.Bitmap;
                            image.Save(imageName);
                            Mat mat = CvInvoke.Imread(imageName, LoadImageType.Color);
                            // Both dictionaries are cleared first, so they always hold only the
                            // latest attempt: one image keyed by strGUID and one capture_at.
                            MicroDictionary.MicroDicMat.Clear();
                            MicroDictionary.MicroDicMat.Add(strGUID, mat);
                            MicroDictionary.MicroDicCap.Clear();
                            MicroDictionary.MicroDicCap.Add("capture_at", capture_at);
                            string person_uuid = string.Empty;
                            int status = 0;
                            FacePortalSDK sdk = new FacePortalSDK();
                            //  执行人脸识别
                            LogWriter.WriteLog("人脸识别请求开始\r\n----------------------------------");
                            int retValue = sdk.PortalRecognition(rsHandle, mat, SettingData, capture_at, ref person_uuid, ref status);
                            // Stored in a field because CallBack, which runs later on the UI
                            // thread, decides from it whether to fill ResultData.
                            RetValue = retValue;
                            LogWriter.WriteLog("人脸识别请求结束，return_value: " + retValue.ToString() + ",person_uuid: " + person_uuid + "\r\n----------------------------------");

                            switch (retValue)
                            {
                                // -100 reports an empty result and returns, so callBack is not
                                // called a second time below.
                                case -100:
                                    callBack(string.Empty);
                                    return;
                                // Codes -1 to -4 are only logged and then fall through to
                                // callBack(person_uuid); 0 and any other code go straight to it.
                                case -1:
                                    SetMsg("初始化用户失败，请检查用户名和密码是否正确！" + status.ToString());
                                    break;
                                case -2:
                                    SetMsg("rsFacePortalRegisterDevice方法出错! " + status.ToString());
                                    break;
                                case -3:
                                    SetMsg("rsFacePortalRecognition方法出错! " + status.ToString());
                                    break;
                                case -4:
                                    SetMsg("rsFacePortalLogout方法出错! " + status.ToString());
                                    break;
                            }
                            callBack(person_uuid);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteErrLog("人脸识别方法出错!", ex);
                        // Even on an exception callBack runs, so Waiting is cleared and the button
                        // is enabled again.
                        callBack(string.Empty);
                    }
                };
                act.BeginInvoke(string.Empty, null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread. On result 0 it sets FaceID to person_uuid, or strGUID if that is
        /// empty, and sets PicUrl to strGUID. It closes the form when an id came back or in manual
        /// mode. Example: automatic mode, result 0 and an empty id keep the form open with the
        /// button enabled.
        /// </summary>
        private void CallBack(string person_uuid)
        {
            try
            {
                if (this.Created && !this.IsDisposed)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action<string>(CallBack), person_uuid);
                        return;
                    }
                    if (RetValue == 0)
                    {
                        _resultData.FaceID = !string.IsNullOrEmpty(person_uuid) ? person_uuid : strGUID;
                        _resultData.PicUrl = strGUID;
                    }
                    if (!string.IsNullOrEmpty(person_uuid) || _isreg)
                    {
                        // Stops the camera, which pauses the UI thread for one second, logs out
                        // and closes the form; the two lines after it still run.
                        btnCancel_Click(null, null);
                    }
                    Waiting = false;
                    btn_recog.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 人脸识别自动识别线程
        /// </summary>
        private void FaceAutoRec()
        {
            // Polls every 100 ms until the camera stops or the form is gone, or until the latest
            // face passes every check. After firing it sleeps 5 seconds before clearing
            // _autoRecog_ing, so a new automatic attempt waits at least that long.
            try
            {
                while (true)
                {
                    if (this.Created && !this.IsDisposed)
                    {
                        if (m_stopped)
                        {
                            break;
                        }
                        Thread.Sleep(100);
                        RSCapResult latestResult = _TempResult;
                        if (latestResult.face_front > _FaceFront && latestResult.face_blur < _FaceBlur)
                        {
                            if (latestResult.face_height > _minHeight && latestResult.face_width > _minWidth)
                            {
                                if (latestResult.face_height < _maxHeight && latestResult.face_width < _maxWidth)
                                {
                                    // rectx is the enlarged box from the frame callback, not the
                                    // raw face, so a face near the frame edge can fail here.
                                    if (_targetRect.Contains(rectx))
                                    {
                                        FaceRecog("");
                                        Thread.Sleep(5000);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Cleared on every normal exit so the next frame with a face can start another
                // automatic thread.
                _autoRecog_ing = false;
            }
            catch
            { }
        }

        /// <summary>
        /// 双屏推送
        /// </summary>
        private void DoubleRec()
        {
            // Every 80 ms encodes the current resized frame as PNG and pushes it in Base64 with
            // flag 0, until m_stopped is set.
            try
            {
                while (true)
                {
                    if (m_stopped)
                    {
                        break;
                    }
                    Thread.Sleep(80);
                    byte[] bytes = null;
                    if (!image.Equals(null))
                    {
                        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                        {
                            Bitmap bmp = framResize.Bitmap;
                            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                            bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, bytes.Length);
                        }
                    }
                    string _imageBase64 = Convert.ToBase64String(bytes);
                    FaceMarager.MicroImage(_imageBase64, 0);
                }
                // Reset only after a normal exit, which lets the frame callback start a new pusher
                // once the camera is reopened.
                _isDoubleIng = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 添加文字到图片上
        /// </summary>
        private Bitmap AddTextToImg(Bitmap image, string text)
        {
            // Draws the text centred in a box filled with the form's header blue, at fixed pixel
            // coordinates on a copy of the bitmap. The source bitmap is left unchanged. With the
            // designer's 861 by 526 picture box the box spans x 331 to 537 and y 255 to 295, near
            // the centre. It returns the source image for empty text or on error.
            try
            {
                if (text == string.Empty)
                {
                    return image;
                }
                Bitmap myimage = new Bitmap(image, image.Width, image.Height);
                Graphics g = Graphics.FromImage(myimage);
                float fontsize = 9f;
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;          //  水平居中
                sf.LineAlignment = StringAlignment.Center;      //  垂直居中
                float rectAngleX = 331;
                float rectAngleY = 255;
                float rectAngleW = 206;
                float rectAngleH = 40;
                RectangleF drawRect = new RectangleF(rectAngleX, rectAngleY, rectAngleW, rectAngleH);
                Font font = new Font("宋体", fontsize, FontStyle.Regular);
                Brush brush = new SolidBrush(Color.White);
                Brush brush1 = new SolidBrush(Color.FromArgb(92, 192, 254));

                g.FillRectangle(brush1, rectAngleX, rectAngleY, rectAngleW, rectAngleH);
                g.DrawString(text, font, brush, drawRect, sf);
                return myimage;
            }
            catch
            {
                return image;
            }
        }

        /// <summary>
        /// Deletes every file and subfolder inside srcPath but keeps the folder itself; a missing
        /// folder is a no-op, and the first failure stops the rest of the deletions.
        /// </summary>
        private void DelectDir(string srcPath)
        {
            try
            {
                if (!Directory.Exists(srcPath))
                {
                    return;
                }
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos(); //返回目录中所有文件和子目录
                foreach (FileSystemInfo i in fileinfo)
                {
                    if (i is DirectoryInfo)            //判断是否文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                        subdir.Delete(true);          //删除子目录和文件
                    }
                    else
                    {
                        File.Delete(i.FullName);      //删除指定文件
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("FrmMicroFace.DelectDir方法出错：", ex);
            }
        }

        //  人脸识别超时处理
        private void ThreadWaiting()
        {
            // Counts whole seconds while Waiting stays true, starting from zero on each call, then
            // clears _treadWait.
            try
            {
                _waitingCount = 0;
                while (Waiting)
                {
                    _waitingCount++;
                    Thread.Sleep(1000);
                }
                _treadWait = false;
            }
            catch
            {
            }
        }
    }
}
