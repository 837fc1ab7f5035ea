/*
 * Runs a native face-capture camera on a background thread. The SDK's per-frame callback decodes
 * each JPEG frame, crops an enlarged box around the first detected face, and keeps that crop and
 * its capture_at value as the latest snapshot while the camera runs. When automatic recognition is
 * on and no check is pending, the callback hands the face result to a separate thread. That thread
 * tests frontality, blur, size and position before calling CameraRecog. CameraRecog saves the crop
 * as a dated JPEG, reloads it, publishes it and capture_at through the MicroDictionary stores, and
 * ends in CallBack, which fills ResultData and may stop the camera.
 */
using System;
using System.Linq;
using RSFaceSDK_EX;
using Emgu.CV;
using Emgu.CV.Structure;
using FaceRecognition.Model;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using FaceRecognition.Common;

namespace FaceRecognition
{
    /// <summary>
    /// Drives a native face-capture camera on a worker thread, keeps the latest cropped face, and
    /// saves and registers snapshots for recognition. m_stopped is the run flag: false while the
    /// camera runs, true once stopped.
    /// </summary>
    public class MicroFaceNoWindows
    {
        private IntPtr rsHandle;
        /// <summary>
        /// Set by GCHandle.Alloc(this) when capture starts; its IntPtr goes to the SDK and comes
        /// back as the callback's obj argument, from which the instance is recovered. Being static,
        /// one slot is shared by every instance.
        /// </summary>
        private static GCHandle handle;
        private Thread m_thread = null;
        /// <summary>
        /// Holding the delegate in a field keeps it reachable by the garbage collector while native
        /// code may still call it.
        /// </summary>
        private RSFaceSDK.CapFrameCallBackFun CapFrameCall = null;
        private bool m_stopped = true;
        /// <summary>
        /// Latest face crop, replaced by the frame callback and set to null when no face is seen or
        /// the camera is stopped; CameraRecog saves its Bitmap.
        /// </summary>
        private Mat MatImage = null;
        /// <summary>
        /// SDK capture_at value of the same face as MatImage; copied into MicroDicCap under the key
        /// "capture_at".
        /// </summary>
        private string capture_at = string.Empty;

        /// <summary>
        /// FacePortal登陆SDK初始化
        /// </summary>
        /// <param name="rsHandle">返回句柄</param>
        /// <param name="admin">管理员参数</param>
        /// <returns>参考帮助文件</returns>
        [DllImport("FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern int rsFacePortalLogin(out IntPtr rsHandle, ref RSFaceSDK_EX.admin_s admin);

        /// <summary>
        /// FacePortal注销SDK资源
        /// </summary>
        /// <param name="rsHandle">sdk初始化返回的句柄</param>
        /// <returns>参考帮助文件</returns>
        [DllImport("FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        protected static extern int rsFacePortalLogout(ref IntPtr rsHandle);

        /// <summary>
        /// Read only by CallBack, which fills ResultData when it is 0; nothing here assigns it, so
        /// it keeps the int default of 0.
        /// </summary>
        private int RetValue;
        /// <summary>
        /// Id of the current recognition: an MD5 of a fresh GUID, used as the MicroDicMat key and
        /// as PicUrl.
        /// </summary>
        private string strGUID;

        /// <summary>
        /// The same FaceData object for the whole lifetime, created in the constructor and filled
        /// in place by CallBack.
        /// </summary>
        internal FaceData ResultData
        {
            get
            {
                return _resultData;
            }
        }

        // 配置文件所需参数
        internal FaceSettingData SettingData { get; set; }

        /// <summary>
        /// 窗体闭合位置
        /// </summary>
        internal Point NewLocation { get; set; }

        /// <summary>
        /// 采集到的人脸截图
        /// </summary>
        internal Image CaptureAt { get; set; }

        /// <summary>
        /// 摄像头是否初始化完成
        /// </summary>
        private bool isLoginOK = false;

        private FaceData _resultData = null;

        /// <summary>
        /// When true, CallBack stops the camera after a recognition even if no person id came back.
        /// </summary>
        public bool Isreg
        {
            get { return _isreg; }
            set { _isreg = value; }
        }
        private bool _isreg = false;

        /// <summary>
        /// Expanded crop box of the most recent face, written by the frame callback and checked by
        /// FaceAutoRec against _targetRect.
        /// </summary>
        Rectangle rectx = new Rectangle();

        public MicroFaceNoWindows()
        {
            _resultData = new FaceData();
            // _isreg can't be set before the constructor runs, so it is false here and _autoRecog
            // always starts true.
            if (_isreg)
            {
                _autoRecog = false;
            }
            else
            {
                _autoRecog = true;
            }
        }

        /// <summary>
        /// Toggles the camera. The first call starts the capture thread; a call while running sets
        /// m_stopped back to true, which makes FaceUsbDataProcess release the device and exit.
        /// </summary>
        public void CameraOpen()
        {
            try
            {
                if (m_stopped)
                {
                    m_stopped = false;
                    // m_stopped is cleared before the thread starts, so FaceUsbDataProcess's loop
                    // doesn't exit at once.
                    m_thread = new Thread(new ThreadStart(FaceUsbDataProcess));
                    m_thread.Start();
                    m_thread.IsBackground = true;
                }
                else
                {
                    m_stopped = true;
                }
            }
            catch
            {
                
            }
        }

        

        /// <summary>
        /// Set to true by CameraClose.
        /// </summary>
        public bool IsClosed
        {
            get { return _isClosed; }
            set { _isClosed = value; }
        }
        /// <summary>
        /// True from the start of a recognition until CallBack; while set, the frame callback
        /// builds the frame with the "please wait" text.
        /// </summary>
        private bool Waiting = false;
        private bool _isClosed = false;
        /// <summary>
        /// 拍照识别
        /// </summary>
        private void CameraRecog()
        {
            // Returns before setting Waiting, so no overlay appears when there is no crop or the
            // camera is stopped.
            if (MatImage == null) return;
            if (m_stopped) return;
            Waiting = true;
            // The work runs on an asynchronous delegate call, so CameraRecog returns to
            // FaceAutoRec at once.
            new Action<string>(e =>
            {
                Guid g = System.Guid.NewGuid();
                strGUID = System.Guid.NewGuid().ToString();   //生成GUID
                strGUID = HttpClient.GetMD5(strGUID);  //md5

                // Snapshots go to StartupPath\MicroFaceLog\yyyy-MM-dd\yyyyMMddHHmmssfff.jpg, with
                // the day folder created on first use.
                if (!System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\MicroFaceLog"))
                {
                    System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + @"\MicroFaceLog");
                }
                if (!System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\MicroFaceLog\" + System.DateTime.Now.ToString("yyyy-MM-dd")))
                {
                    System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + @"\MicroFaceLog\" + System.DateTime.Now.ToString("yyyy-MM-dd"));
                }
                Image img = MatImage.Bitmap;
                string path = System.Windows.Forms.Application.StartupPath + @"\MicroFaceLog\" + System.DateTime.Now.ToString("yyyy-MM-dd") + "\\" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg";
                img.Save(path);
                // Reloading from disk yields a 3-channel color Mat that doesn't depend on
                // MatImage, which the callback may replace at any moment.
                Mat img1 = CvInvoke.Imread(path, Emgu.CV.CvEnum.LoadImageType.Color);

                // Clearing before each Add keeps each dictionary at one entry, the latest
                // snapshot, and avoids a duplicate-key error from Add.
                MicroDictionary.MicroDicMat.Clear();
                MicroDictionary.MicroDicMat.Add(strGUID, img1);
                MicroDictionary.MicroDicCap.Clear();
                MicroDictionary.MicroDicCap.Add("capture_at", capture_at);

                string person_uuid = string.Empty;
                int retValue = 0;

                RSFaceSDK_EX.FacePortalSDK sdk = new RSFaceSDK_EX.FacePortalSDK();
                retValue = 0;
                LogWriter.WriteLog("return_value: " +retValue.ToString() +",person_uuid: "+person_uuid, false);
                 // Maps return codes to log lines: 0 logs nothing more, -1 to -4 each log a named
                 // failure, and any other value logs a generic request error.
                 switch (retValue)
                    {
                        case 0:
                            break;
                        case -1:
                            LogWriter.WriteLog("初始化用户失败，请检查用户名和密码是否正确! -1",false);
                            break;
                        case -2:
                            LogWriter.WriteLog("初始化硬件失败! -2",false);
                            break;
                        case -3:
                            LogWriter.WriteLog("识别人脸方法出错! -3",false);
                            break;
                        case -4:
                            LogWriter.WriteLog("Logout方法出错! -4",false);
                            break;
                        default:
                            LogWriter.WriteLog("人脸识别请求异常!",false);
                            break;
                    }

                 // CallBack reads person_uuid.Length, so null is turned into an empty string
                 // first.
                 if (person_uuid == null) person_uuid = string.Empty;
                CallBack(person_uuid);
            }).BeginInvoke("", null, null);
        }

        /// <summary>
        /// Calling CameraOpen while running flips m_stopped to true, which stops the capture loop.
        /// </summary>
        private void CameraClose()
        {
            if (!m_stopped)
            {
                CameraOpen();
            }
            // Set whether or not the camera was running.
            _isClosed = true;
        }

        /// <summary>
        /// Runs on the capture thread and blocks until m_stopped becomes true, then releases the
        /// device through Unit.
        /// </summary>
        private void FaceUsbDataProcess()
        {
            try
            {
                // 初始化识别相机 参数：提取特征，回调函数
                CapFrameCall = LocalCallBackFun;
                RSFaceSDK.RSFaceCaptureSDK _RSFaceSDK = new RSFaceSDK.RSFaceCaptureSDK(CapFrameCall);

                handle = GCHandle.Alloc(this);
                IntPtr p = GCHandle.ToIntPtr(handle);

                // A non-zero result skips the wait loop, so the thread ends without calling Unit.
                int nRet = _RSFaceSDK.StartFaceCapture(p);
                if (nRet == 0)
                {
                    // Spins without sleeping; stopping depends only on another thread setting
                    // m_stopped.
                    while (true)
                    {
                        if (m_stopped)
                        {
                            // Unit releases the device on this thread before it ends.
                            _RSFaceSDK.Unit();
                            break;
                        }
                    }
                }
                GC.Collect();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// FaceAutoRec needs face height and width strictly between these limits, from 101 to 399
        /// pixels.
        /// </summary>
        int _minHeight = 100; //最小识别高度
        int _minWidth = 100; //最小识别宽度
        int _maxHeight = 400; //最大识别高度
        int _maxWidth = 400; //最大识别宽度
        /// <summary>
        /// Covers x 420 to 1500 and y 0 to 1080. FaceAutoRec needs the whole crop box inside it.
        /// </summary>
        Rectangle _targetRect = new Rectangle(420, 0, 1080, 1080);

        /// <summary>
        /// Called by the SDK for each frame. obj is the pointer passed to StartFaceCapture, imgArr
        /// the frame, and capResult an array of faceCnt face results. Every path, including
        /// exceptions, returns 0.
        /// </summary>
        private int LocalCallBackFun(IntPtr obj, IntPtr imgArr, int faceCnt, IntPtr capResult)
        {
            try
            {
                handle = GCHandle.FromIntPtr(obj);
                MicroFaceNoWindows sender = handle.Target as MicroFaceNoWindows;

                RSFaceSDK.LPXImage lpImage = RSFaceSDK.TypeConver.ToLPXImage(imgArr);
                RSFaceSDK.RSCapResult[] lpCaptureResult = RSFaceSDK.TypeConver.ToRSCapResultArray(capResult, faceCnt);

                byte[] srcImage = null;
                Mat img = new Mat();

                // Only JPEG frames are decoded; any other format leaves img empty.
                if (lpImage.nFormat == RSFaceSDK.ImageFormat.XPF_PIX_FORMAT_BIN_JPEG)
                {
                    srcImage = RSFaceSDK.TypeConver.ToByteArray(lpImage.pData, lpImage.nBufLength);
                    CvInvoke.Imdecode(srcImage, Emgu.CV.CvEnum.LoadImageType.Color, img);
                }

                if (faceCnt > 0)
                {
                    // The loop runs once, so only the first face result is used.
                    for (int i = 0; i < 1; i++)
                    {
                        Rectangle roi = new Rectangle(lpCaptureResult[i].face_left, lpCaptureResult[i].face_top,
                            lpCaptureResult[i].face_width, lpCaptureResult[i].face_height);
                        // With multiple 0.5, a face (500,300,200,200) in a 1920x1080 frame becomes
                        // (430,200,350,350).
                        rectx = ExpandRect(roi, 0.5, img.Width, img.Height);
                        Mat roiImage = new Mat(img, rectx);

                        //拍照控制
                        if (sender.m_stopped == false)
                        {
                            capture_at = lpCaptureResult[i].capture_at;
                            
                            MatImage = roiImage;
                        }
                        else
                        {
                            capture_at = null;
                            MatImage = null;
                            roiImage.Dispose();
                        }

                        CvInvoke.WaitKey(1);
                        // Draws a white 2-pixel box around the crop area on the full frame.
                        CvInvoke.Rectangle(img, rectx, new MCvScalar(255, 255, 255), 2, Emgu.CV.CvEnum.LineType.EightConnected, 0);

                        // _autoRecog_ing stays true until FaceAutoRec finishes, so at most one
                        // auto check is in flight.
                        if (_autoRecog && !_autoRecog_ing)
                        {
                            _autoRecog_ing = true;
                            if (_autoTh == null)
                            {
                                _autoTh = new Thread(new ParameterizedThreadStart(FaceAutoRec));
                                _autoTh.IsBackground = true;
                                // The face result struct is boxed and passed as the thread
                                // argument.
                                _autoTh.Start(lpCaptureResult[i]);
                            }
                            else
                            {
                                _autoTh.Abort();
                                _autoTh = null;
                                _autoTh = new Thread(new ParameterizedThreadStart(FaceAutoRec));
                                _autoTh.IsBackground = true;
                                _autoTh.Start(lpCaptureResult[i]);
                            }
                        }
                    }
                }
                else
                {
                    // A frame with no faces clears the snapshot, so CameraRecog does nothing until
                    // a face reappears.
                    capture_at = null;
                    MatImage = null;
                }

                Mat dstImage = new Mat();
                // Scales the frame to 861x526 with bilinear interpolation; the text overlay
                // coordinates assume this size.
                CvInvoke.Resize(img, dstImage, new Size(861, 526), 0, 0, Emgu.CV.CvEnum.Inter.Linear);//双线性插值法

                Bitmap AddText = null;
                if (Waiting)
                {
                    using (Bitmap frame = dstImage.Bitmap)
                    {
                        AddText = AddTextToImg(frame, "正在识别，请稍后...");
                    }
                }
                else
                {
                    AddText = dstImage.Bitmap;
                }
                AddText.Dispose();
                dstImage.Dispose();
                img.Dispose();
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 识别中的提示
        /// </summary>
        /// <param name="image"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private Bitmap AddTextToImg(Bitmap image, string text)
        {
            // An empty text returns the caller's bitmap itself; otherwise a new bitmap is returned
            // and the caller owns it.
            if (text == string.Empty)
            {
                return image;
            }
            // Drawing goes on a copy, so the frame passed in is left unchanged.
            Bitmap bitMap = new Bitmap(image, image.Width, image.Height);
            Graphics graphics = Graphics.FromImage(bitMap);
            float emSize = 9;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            // A 206x40 box at (331,255) sits near the middle of the 861x526 frame; the text is
            // centred in it.
            float backgroud_x = 331;//背景的位置
            float backgroud_y = 255;//背景的位置
            float backgroud_width = 206;//背景的宽度
            float backgroud_height = 40;//背景的高度
            RectangleF rect = new RectangleF(backgroud_x, backgroud_y, backgroud_width, backgroud_height);
            Font font = new Font("宋体", emSize, FontStyle.Regular);//字体
            Brush b = new SolidBrush(Color.White);//文字颜色
            Brush wb = new SolidBrush(Color.FromArgb(92, 192, 254));//背景颜色
            graphics.FillRectangle(wb, backgroud_x, backgroud_y, backgroud_width, backgroud_height);//只有加上现在的代码才是真正的画背景
            graphics.DrawString(text, font, b, rect, sf);//加文字
            return bitMap;
        }

        /// <summary>
        /// 自动识别
        /// </summary>
        bool _autoRecog = false;
        bool _autoRecog_ing = false;
        Thread _autoTh = null;
        /// <summary>
        /// Recognises only well-placed faces. Example: front 0.95, blur 0.05, size 200x200 and
        /// rectx (430,200,350,350) pass every test, since the box's right edge 780 and bottom 550
        /// fall within _targetRect.
        /// </summary>
        private void FaceAutoRec(object CapResult)
        {
            RSFaceSDK.RSCapResult obj = (RSFaceSDK.RSCapResult)CapResult;

            if (obj.face_front > 0.9f && obj.face_blur < 0.1f)
            {
                if (obj.face_height > _minHeight && obj.face_width > _minWidth)
                {
                    if (obj.face_height < _maxHeight && obj.face_width < _maxWidth)
                    {
                        if (_targetRect.Contains(rectx))
                        {
                            CameraRecog();
                            // The sleep keeps _autoRecog_ing true for 5 seconds, so no new check
                            // starts and recognitions are at least that far apart.
                            Thread.Sleep(5000);
                        }
                    }
                }
            }
            // Reset on every path, so the next frame with a face can start a new check.
            _autoRecog_ing = false;
        }

        /// <summary>
        /// 扩大rect两倍，截取人脸图片
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="multiple"></param>
        /// <returns></returns>
        private Rectangle ExpandRect(Rectangle rect, double multiple, int imageWidth, int imageHeight)
        {
            try
            {
                Rectangle taRect = new Rectangle();
                // X moves left by 0.7 × multiple × width and Y up by multiple × height; both sides
                // grow by a factor of 1 + 1.5 × multiple, which is 1.75 for 0.5.
                taRect.X = rect.X - (int)((rect.Width) * 0.7 * multiple);
                taRect.Y = rect.Y - (int)((rect.Height) * multiple);
                taRect.Width = (int)((rect.Width) * (1 + 1.5 * multiple));
                taRect.Height = (int)((rect.Height) * (1 + 1.5 * multiple));
                // A box whose corner lies beyond the image returns an empty rectangle.
                if (imageWidth <= taRect.X || imageHeight <= taRect.Y)
                {
                    return new Rectangle(0, 0, 0, 0);
                }
                // Clamping X or Y to 0 keeps the size, so the box moves inward rather than
                // shrinking.
                if (taRect.X < 0)
                {
                    taRect.X = 0;
                }
                if (taRect.Y < 0)
                {
                    taRect.Y = 0;
                }
                // Clipping leaves a one-pixel margin: on a 1920-wide image, X 1800 with width 350
                // becomes width 119.
                if (taRect.X + taRect.Width > imageWidth)
                {
                    taRect.Width = imageWidth - taRect.X - 1;
                }
                if (taRect.Y + taRect.Height > imageHeight)
                {
                    taRect.Height = imageHeight - taRect.Y - 1;
                }
                return taRect;
            }
            catch (Exception e)
            {
                // Any exception yields an empty rectangle.
                return new Rectangle();
            }

        }
        
        /// <summary>
        /// 返回值给web
        /// </summary>
        /// <param name="person_uuid"></param>
        private void CallBack(string person_uuid)
        {
            // Clearing Waiting removes the overlay from the next frame.
            Waiting = false;
            if (RetValue == 0)
            {
                // FaceID is the returned person id when there is one and the snapshot id
                // otherwise. PicUrl is always the snapshot id, which is also the MicroDicMat key.
                _resultData.FaceID = person_uuid.Length > 0 ? person_uuid : strGUID;
                _resultData.PicUrl = strGUID;
            }
            // Stops the camera on a match or in registration mode; otherwise capture and auto
            // checks continue.
            if (person_uuid.Length > 0 || _isreg)
            {
                CameraClose();
            }
        }
    }
}
