/*
 * Drives a face-payment device over a serial link by wrapping each command in a JSON envelope and
 * handing it to the native AliTinyAPI layer. The envelope holds target "ix", a method name and a
 * payload that is itself a JSON string. InitPB sets things up: it parses the host's delimited init
 * string, starts a background usage report, registers qtMsgCallback for device messages and clears
 * the device. Most commands only queue the send and report success at once; VipIdentifyPB and the
 * phone-query pair instead block on Send2comAndRead and parse the reply. Payment results arrive
 * later through the callback, which fills the pay code and buyer id that PayQueryPB,
 * FaceCodeQueryPB and AliUid read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using FaceRecognition.Model.WXFrog;
using FaceRecognition.Model;
using System.Windows.Forms;
using FaceRecognition.Common;
using System.Security.Cryptography;

using Ionic;
using Ionic.Zip;
using AndroidXml;
using System.Xml;
using System.IO;

namespace FaceRecognition
{
    /// <summary>
    /// 无人贩卖机
    /// </summary>
    [ComVisible(true)]
    public class FaceManagerDragonflyForPB : FaceManagerBase
    {
        /// <summary>
        /// Static, so every instance reads and writes the same pay code. qtMsgCallback sets it from
        /// a successful pay/identify message. ClearDataPB, ClearVipDataPB and FaceCodeCleanPB reset
        /// it to empty.
        /// </summary>
        public static string AliPayCode
        {
            get { return _aliPayCode; }
            set { _aliPayCode = value; }
        }
        /// <summary>
        /// 传入初始化数据
        /// </summary>
        public FaceInitInfoForPB InitData
        {
            get { return _initData; }
            set { _initData = value; }
        }
        /// <summary>
        /// 设备名
        /// </summary>
        public override string FaceDeviceName
        {
            get { return Model.ModelTypeNew.AliDragonfly.ToString(); }
        }
        /// <summary>
        /// 设备类型
        /// </summary>
        public override ModelTypeNew FaceDeviceType
        {
            get { return ModelTypeNew.AliDragonfly; }
        }
        /// <summary>
        /// Reading consumes the value: the getter returns the buyer id and resets the field to
        /// empty, so a second read returns "" until the callback stores a new one. PayQueryPB reads
        /// the field directly and does not clear it.
        /// </summary>
        public string AliUid
        {
            get
            {
                string temp = _aliUid;
                _aliUid = string.Empty;
                return temp;
            }
            set { _aliUid = value; }
        }
        //密钥
        private static string key = "YOUR_AES_KEY";

        /// <summary>
        /// Joins the names from FaceInitInfoForPB.GetDragonflyParamName with commas and drops the
        /// trailing one. For example, names posId and lockNum give "posId,lockNum", and an empty
        /// list gives "". If an exception occurs, whatever was appended before the failure is still
        /// returned.
        /// </summary>
        public override string GetInitKeys()
        {
            StringBuilder keys = new StringBuilder();
            try
            {
                var listPname = FaceInitInfoForPB.GetDragonflyParamName();
                foreach (string proName in listPname)
                {
                    keys.Append(proName);
                    keys.Append(",");
                }
                if (keys.Length > 0)
                {
                    // Removes the comma appended after the last name. The guard skips this when
                    // nothing was appended, so Remove is never called with index -1.
                    keys.Remove(keys.Length - 1, 1);
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("GetInitKeys 方法出错:", ex);
            }
            return keys.ToString();
        }

        /// <summary>
        /// Replaced by each InitPB call, so a second call discards earlier settings; its posId,
        /// lockNum and GrantUser feed the background usage report.
        /// </summary>
        private FaceInitInfoForPB _initData = null;

        /// <summary>
        /// Returns status false with a message when initMsg is null or empty, or when any step
        /// throws. Status is true only after the callback is registered and the clear command is
        /// queued.
        /// </summary>
        public override MainRefMsgForPB InitPB(string initMsg)
        {
            MainRefMsgForPB status = new MainRefMsgForPB();
            status.status = false;
            try
            {
                var dic = new Dictionary<string, string>();
                char separate = (char)2;//标识属性值

                char middle = (char)3;//标识 属性名 属性值

                if (!string.IsNullOrEmpty(initMsg))
                {
                    string[] arrList = initMsg.Split(separate);

                    if (arrList.Length > 0)
                    {
                        foreach (string p in arrList)
                        {
                            if (!string.IsNullOrEmpty(p))
                            {
                                // An entry is kept only if it splits into exactly two parts with a
                                // non-blank name; the name is trimmed but the value is not.
                                // Example: "posId"+(char)3+"7", then (char)2, then " posId
                                // "+(char)3+"9" yields {posId: "7"}, because the trimmed second
                                // name is a duplicate and the first one wins. An entry like
                                // "a"+(char)3+"b"+(char)3+"c" has three parts and is dropped.
                                string[] pArr = p.Split(middle);
                                if (pArr.Length == 2)
                                {
                                    string pName = pArr[0];
                                    if (pName != null)
                                    {
                                        pName = pName.Trim();
                                        if (!string.IsNullOrEmpty(pName))
                                        {
                                            if (!dic.ContainsKey(pName))
                                            {
                                                dic.Add(pName, pArr[1].TryString(""));
                                            } 
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    status.Msg = "入参为空";
                    return status;
                }
                InitData = FaceInitInfoForPB.DicToInitData(dic);

                {
                    // The usage report runs on a thread-pool thread via BeginInvoke, so a slow
                    // HTTP call does not delay initialisation. UploadInfo catches its own
                    // exceptions.
                    Action _action = () =>
                    {
                        UploadInfo(InitData.posId, InitData.lockNum, InitData.GrantUser);
                    };
                    _action.BeginInvoke(null, null);
                }

                //9，注册串口回调
                AliTinyAPI.pCbDragonfly = new AliTinyAPI.CallbackDelegate(qtMsgCallback);
                // The delegate is kept in the static AliTinyAPI.pCbDragonfly field so it stays
                // reachable while native code holds the callback pointer; a delegate held only by
                // a local could be garbage-collected. After registration, device messages reach
                // qtMsgCallback.
                AliTinyAPI.SetDragonflyCallback(AliTinyAPI.pCbDragonfly);

                // Sends sys/clear and empties the shared pay code, so no pay code from before
                // initialisation remains.
                ClearDataPB();
                status.status = true;
            }
            catch (Exception ex)
            {
                status.Msg = "设备初始化异常，" + ex.Message;
            }
            return status;
        }

        /// <summary>
        /// Queues sys/clear with an empty JSON object as payload and clears AliPayCode immediately,
        /// but leaves _aliUid unchanged. Status true means only that the send was queued, because
        /// the AsyncSend2Com return code is discarded.
        /// </summary>
        public override MainRefMsgForPB ClearDataPB()
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = "{}";
                Dcontent.method = "sys/clear";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("清理数据请求:" + _sendData, false);

                Action _action = () =>
                {
                    int code = AliTinyAPI.AsyncSend2Com(100, _sendData);
                };
                _action.BeginInvoke(null, null);

                AliPayCode = string.Empty;

                mrChild.status = true;
                mrChild.Msg = string.Empty;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "清理数据异常，" + ex.Message;
            }
            return mrChild;
        }

        /// <summary>
        /// Sends at most ten items. When the list is longer, the entries at the front are removed
        /// from the caller's own pbList. Example: 13 items give diffCount -3, so three RemoveAt(0)
        /// calls leave items 4 to 13 in their original order. An empty list is sent as is.
        /// </summary>
        public override MainRefMsgForPB ItemCommitPB(FrogModelMainForPB Data, FrogItemListPB pbList)
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                if (pbList.itemList.Count < 1)
                {
                }
                else
                {
                    //超过了10， 则移除超出的
                    int diffCount = 10 - pbList.itemList.Count;
                    if (diffCount < 0)
                    {
                        int removeCount = Math.Abs(diffCount);
                        for (int ii = 0; ii < removeCount; ii++)
                        {
                            pbList.itemList.RemoveAt(0);
                        }
                    }
                }

                // Assigns the list reference to the caller's model, so the caller's Data object is
                // changed as well.
                Data.Data.items = pbList.itemList;
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                // Data.Data is serialized to a JSON string first, then embedded as a string field
                // when the envelope itself is serialized. The device therefore receives the
                // payload encoded twice.
                Dcontent.Data = HttpClient.SerializeObject(Data.Data);
                Dcontent.method = "item/commit";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("销售数据请求:" + _sendData, false);

                // Queued without waiting: status becomes true as soon as the send is handed to the
                // thread pool, whatever the device later does with it.
                Action _action = () =>
                {
                    int code = AliTinyAPI.AsyncSend2Com(100, _sendData);
                };
                _action.BeginInvoke(null, null);

                    mrChild.status = true;
                    mrChild.Msg = string.Empty;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "销售数据异常，" + ex.Message;
            }
            return mrChild;
        }

        /// <summary>
        /// Blocks until Send2comAndRead returns, with the reply written into sbInfo, whose capacity
        /// of 2048 matches the length argument. Success needs code 0, non-null data and
        /// content.status "0". The buyer id then goes to UidOrFaceCode, and a missing phone number
        /// becomes "". The channel argument is not used.
        /// </summary>
        public override MainRefMsgForPB VipIdentifyPB(string channel = "")
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = "{}";
                Dcontent.method = "vip/identify";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("会员识别请求:" + _sendData, false);

                StringBuilder sbInfo = new StringBuilder(2048);
                int code = AliTinyAPI.Send2comAndRead(100, _sendData, sbInfo, 2048, 21000);
                LogWriter.WriteLog("会员识别响应:" + code.ToString() + "，" + sbInfo.ToString(), false);
                if (code != 0)
                {
                    mrChild.Msg = "会员识别出错，" + code.ToString() + "，" + sbInfo.ToString();
                }
                else
                {
                    DragonflyRefModel mrChildTemp = HttpClient.DeserializeObject<DragonflyRefModel>(sbInfo.ToString());
                    // If the reply has no content object, this access throws, and the catch turns
                    // it into an exception message with status false.
                    if (mrChildTemp.content.data != null && mrChildTemp.content.status == "0")
                    {
                        mrChild.status = true;
                        mrChild.UidOrFaceCode = mrChildTemp.content.data.buyerId;
                        mrChild.phoneNo = string.IsNullOrEmpty(mrChildTemp.content.data.phoneNo) ? string.Empty : mrChildTemp.content.data.phoneNo;
                    }
                    else
                    {
                        mrChild.status = false;
                        mrChild.Msg = "用户手动取消或data为空";
                    }
                }
                return mrChild;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "会员识别异常，" + ex.Message;
                return mrChild;
            }
        }

        /// <summary>
        /// Copies the coupon list into CommitModel.coupons, which changes the caller's model. It
        /// then serializes the model as the vip/commit payload and queues the send; no reply is
        /// read.
        /// </summary>
        public override MainRefMsgForPB VipCommitPB(VipCommitModel CommitModel, CouponListPB pbList)
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                CommitModel.coupons = pbList.itemList;

                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = HttpClient.SerializeObject(CommitModel);
                Dcontent.method = "vip/commit";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("提交会员信息请求:" + _sendData, false);

                Action _action = () =>
                {
                    int code = AliTinyAPI.AsyncSend2Com(100, _sendData);
                };
                _action.BeginInvoke(null, null);

                mrChild.status = true;
                mrChild.Msg = string.Empty;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "提交会员信息异常，" + ex.Message;
            }
            return mrChild;

        }


        /// <summary>
        /// Only starts face payment: pay/identify is queued and the method returns at once with an
        /// empty UidOrFaceCode. The result arrives later in qtMsgCallback, which stores the pay
        /// code and buyer id for PayQueryPB or FaceCodeQueryPB to read. PayMode and channel are not
        /// used.
        /// </summary>
        public override MainRefMsgForPB PayIdentityPB(int PayMode = 1, string channel = "")
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = "{}";
                Dcontent.method = "pay/identify";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("人脸支付请求:" + _sendData, false);

                Action _action = () =>
                {
                    int code = AliTinyAPI.AsyncSend2Com(100, _sendData);
                };
                _action.BeginInvoke(null, null);

                mrChild.status = true;
                mrChild.UidOrFaceCode = string.Empty;
                mrChild.Msg = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("人脸支付异常，", ex);
                mrChild.Msg = "人脸支付异常，" + ex.Message;
            }
            return mrChild;
        }

        /// <summary>
        /// Reports the buyer id stored by the callback without clearing it. Status stays false with
        /// a message while the id is empty, for example before the device has answered pay/identify
        /// or after FaceCodeCleanPB.
        /// </summary>
        public override MainRefMsgForPB PayQueryPB()
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                if (!string.IsNullOrEmpty(_aliUid))
                {
                    mrChild.status = true;
                    mrChild.UidOrFaceCode = _aliUid;
                }
                else
                {
                    mrChild.Msg = "UID为空，请检查支付是否成功";
                }
                return mrChild;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "人脸支付查询异常，" + ex.Message;
                return mrChild;
            }
        }


        /// <summary>
        /// Uploads the APK at Path only when ApkVersion is lower than the versionName read from the
        /// APK itself. Example: "1.2.0" against "1.3.0" compares 2 &lt; 3, gives -1 and starts the
        /// upload; equal versions give 0 and only log. A non-numeric part in either version also
        /// gives -1 and triggers the upload. GetApkVersion runs outside the try, so an unreadable
        /// APK throws to the caller.
        /// </summary>
        public static void UpdateAPK(string Path, string ApkVersion, string ipAddress)
        {
            LogWriter.WriteLog("apk版本检查，传入版本号：" + ApkVersion, false);
            if (CompareVersion(ApkVersion, GetApkVersion(Path)) < 0)
            {
                LogWriter.WriteLog("apk升级开始...", false);
                try
                {
                    byte[] apkByte = File2Bytes(Path);

                    // The whole file is posted in one request to the sys/update path on the given
                    // device address. A reply code of "0" means success; any other code is only
                    // logged.
                    string url = "http://" + ipAddress + "/sys/update";

                    ServerRefModel refModel = HttpClient.DeserializeObject<ServerRefModel>(HttpClient.SendDataEx(ModelType.WeiXin, url, apkByte, null, true, 30000, 60000));
                    if (refModel.code != "0")
                    {
                        LogWriter.WriteLog("升级APK出错，" + refModel.message, false);
                    }
                    else
                    {
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog("升级APK异常，" + ex.Message, false);
                    return;
                }
            }
            else
            {
                LogWriter.WriteLog("版本一致无需升级", false);
            }
        }

        /// <summary>
        /// Serializes the charge info as the vip/recharge payload and queues it. The reply is not
        /// read, so status true means only that the send was queued.
        /// </summary>
        public override MainRefMsgForPB VipChargePB(FrogChargeInfo Data)
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = HttpClient.SerializeObject(Data);
                Dcontent.method = "vip/recharge";

                DataMain.content = Dcontent;

                string sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("会员充值请求:" + sendData, false);

                StringBuilder sbInfo = new StringBuilder(2048);
                Action _action = () =>
                {
                    int code = AliTinyAPI.AsyncSend2Com(100, sendData);
                };
                _action.BeginInvoke(null, null);

                mrChild.status = true;
                mrChild.Msg = string.Empty;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "会员充值异常，" + ex.Message;
            }
            return mrChild;
        }

        /// <summary>
        /// AES加密，结果为Base64
        /// </summary>
        private static string AESEncrypt(string toEncrypt, string charset, string key, string vector)
        {
            // The key is right-padded with spaces to 32 characters and encoded with charset; its
            // first 32 bytes are then hashed with SHA-256. The AES key is therefore always 32
            // bytes (AES-256), and key text beyond those first bytes has no effect. Example: key
            // "abc" becomes "abc" plus 29 spaces before hashing.
            System.Text.Encoding DataEncoding = System.Text.Encoding.GetEncoding(charset);
            byte[] rgbKey = new byte[32];
            Array.Copy(DataEncoding.GetBytes(key.PadRight(rgbKey.Length, ' ')), rgbKey, rgbKey.Length);
            SHA256CryptoServiceProvider shaM = new SHA256CryptoServiceProvider();
            rgbKey = shaM.ComputeHash(rgbKey);
            byte[] rgbIV = new byte[16];
            if (vector == null || vector.Length == 0)//如果没有传IV,则清零
            {
                Array.Clear(rgbIV, 0, 16);
            }
            else
            {
                // A non-empty vector is space-padded to 16 characters, and only its first 16
                // encoded bytes form the IV.
                Array.Copy(DataEncoding.GetBytes(vector.PadRight(rgbIV.Length, ' ')), rgbIV, rgbIV.Length);
            }

            byte[] bytes = null;
            AesCryptoServiceProvider aes = new AesCryptoServiceProvider();

            // CBC with PKCS7 padding rounds the ciphertext up to the next multiple of 16 bytes,
            // always adding at least one byte. So 16 plaintext bytes become 32 ciphertext bytes,
            // and 10 become 16, before Base64 encoding.
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = aes.CreateEncryptor(rgbKey, rgbIV);


            byte[] plain = Encoding.GetEncoding(charset).GetBytes(toEncrypt);

            bytes = cTransform.TransformFinalBlock(plain, 0, plain.Length);

            return Convert.ToBase64String(bytes);
        }
        /// <summary>
        /// AES解密，输入为Base64
        /// </summary>
        private static string AESDecrypt(string txt, string charset, string key, string vector)
        {
            // Derives the key and IV exactly as AESEncrypt does, so text encrypted there with the
            // same charset, key and vector decrypts here. With a mismatched key or altered input,
            // TransformFinalBlock usually throws on the PKCS7 padding check.
            System.Text.Encoding DataEncoding = System.Text.Encoding.GetEncoding(charset);
            byte[] rgbKey = new byte[32];
            Array.Copy(DataEncoding.GetBytes(key.PadRight(rgbKey.Length, ' ')), rgbKey, rgbKey.Length);
            SHA256CryptoServiceProvider shaM = new SHA256CryptoServiceProvider();
            rgbKey = shaM.ComputeHash(rgbKey);
            byte[] rgbIV = new byte[16];
            if (vector == null || vector.Length == 0)//如果没有传IV,则清零
            {
                Array.Clear(rgbIV, 0, 16);
            }
            else
            {
                Array.Copy(DataEncoding.GetBytes(vector.PadRight(rgbIV.Length, ' ')), rgbIV, rgbIV.Length);
            }
            byte[] toEncryptArray = Convert.FromBase64String(txt);
            AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = aes.CreateDecryptor(rgbKey, rgbIV);

            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            // After padding is removed, any trailing NUL characters are trimmed from the decoded
            // text.
            return DataEncoding.GetString(resultArray).TrimEnd('\0');
        }

        /// <summary>
        /// Builds a GET query carrying the lock number, the operator, the machine id, two fixed
        /// labels and a millisecond timestamp, then sends it and ignores the response. The operator
        /// falls back to a fixed default when GrantUser is empty. Every exception is swallowed, so
        /// nothing escapes the background delegate started by InitPB.
        /// </summary>
        private static void UploadInfo(string posId, string lockNum, string User)
        {
            try
            {
                string Version = "慧眼识人";//版本名称
                string posNum = lockNum;//此处处理升级端的设定的机器编号  lockNum 是软锁
                string OperId = User;//授权用户
                if (string.IsNullOrEmpty(OperId))
                {
                    OperId = "测试";
                }
                string PosId = posId;//机号 
                string ProductId = "示例windows";//产品编号
                string OperData = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                string URL = string.Format("http://online.example/api/online4/index?no={0}&username={1}&posno={2}&product={3}&version={4}&operdate={5}", posNum, OperId, PosId, Version, ProductId, OperData);
                GetHttpResponse(URL);
            }
            catch { }
        }

        /// <summary>
        /// Performs a blocking GET and returns the body decoded as UTF-8. HttpWebRequest throws
        /// WebException for error status codes and network failures, and UploadInfo catches it.
        /// </summary>
        private static string GetHttpResponse(string url)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";
            System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
            Stream myResponseStream = response.GetResponseStream();
            StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8"));
            string retString = myStreamReader.ReadToEnd();
            myStreamReader.Close();
            myResponseStream.Close();
            return retString;
        }

        /// <summary>
        /// Returns an empty array for a missing path; otherwise reads the file into a buffer sized
        /// from FileInfo.Length.
        /// </summary>
        private static byte[] File2Bytes(string path)
        {
            if (!File.Exists(path))
            {
                return new byte[0];
            }

            FileInfo fi = new FileInfo(path);
            byte[] buff = new byte[fi.Length];
            FileStream fs = fi.OpenRead();
            fs.Read(buff, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            return buff;
        }

        /// <summary>
        /// Opens the APK as a zip and writes its binary AndroidManifest.xml to a file of that name
        /// in the current working directory. It then reads the file back and walks it with
        /// AndroidXmlReader. The first element attribute named android:versionName is returned
        /// after the temporary file is deleted; if none is found the method returns "1.0.0".
        /// </summary>
        private static string GetApkVersion(string path)
        {
            string androidManifestName = "AndroidManifest.xml";

            using (ZipFile zipFile = ZipFile.Read(path))
            {
                using (Stream stream = zipFile[androidManifestName].OpenReader())
                {
                    using (FileStream fs = File.Create(androidManifestName, (int)stream.Length))
                    {
                        byte[] buffer = new byte[stream.Length];
                        stream.Read(buffer, 0, buffer.Length);
                        fs.Write(buffer, 0, buffer.Length);
                    }
                }
            }
            byte[] data = File.ReadAllBytes(androidManifestName);
            // An empty extracted manifest is treated as an error instead of falling back to the
            // default version.
            if (data.Length == 0)
            {
                throw new IOException("Empty file");
            }

            using (MemoryStream stream = new MemoryStream(data))
            {
                AndroidXmlReader reader = new AndroidXmlReader(stream);

                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:

                            // Attributes are visited by index. MoveToElement then returns the
                            // reader to the element, so Read continues with the next node.
                            for (int i = 0; i < reader.AttributeCount; i++)
                            {
                                reader.MoveToAttribute(i);
                                if (reader.Name == "android:versionName")
                                {
                                    File.Delete(androidManifestName);
                                    LogWriter.WriteLog("apk版本号：" + reader.Value, false);
                                    return reader.Value;
                                }
                            }

                            reader.MoveToElement();
                            break;
                    }
                }
            }
            return "1.0.0";
        }

        /// <summary>
        /// Compares dot-separated numeric parts left to right and returns 1, -1 or 0. Examples:
        /// "1.10" against "1.2" compares 10 &gt; 2 and returns 1. "1.2.1" against "1.2" returns 1
        /// once ver2 runs out of parts. "1.a" against "1.0" returns -1 because "a" does not parse.
        /// </summary>
        private static int CompareVersion(string ver1, string ver2)
        {
            string[] arrVer1 = ver1.Split('.');
            string[] arrVer2 = ver2.Split('.');

            for (int i = 0; i < arrVer1.Length; i++)
            {
                //当ver2.Length小于ver1.Length时 意味着 ver1 > ver2
                if (i >= arrVer2.Length) return 1;

                int a = 0, b = 0;
                //当版本位含非数字时 无法比较 返回-1
                if (!int.TryParse(arrVer1[i], out a) || !int.TryParse(arrVer2[i], out b))
                {
                    return -1;
                }
                //当ver1值大于ver2的值时 意味着 ver1 > ver2
                if (a > b) return 1;
                if (a < b) return -1;
            }
            return 0;
        }

        /// <summary>
        /// Queues sys/clear/vip and resets the shared pay code. Like ClearDataPB, it leaves _aliUid
        /// untouched and reports success before the device acts.
        /// </summary>
        public override MainRefMsgForPB ClearVipDataPB()
        {

            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = "{}";
                Dcontent.method = "sys/clear/vip";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("清会员请求:" + _sendData, false);

                StringBuilder sbInfo = new StringBuilder(2048);
                Action _action = () =>
                {
                    int code = AliTinyAPI.AsyncSend2Com(100, _sendData);
                };
                _action.BeginInvoke(null, null);

                AliPayCode = string.Empty;

                mrChild.status = true;
                mrChild.Msg = string.Empty;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "清会员异常，" + ex.Message;
            }
            return mrChild;
        }

        /// <summary>
        /// Queues sys/clear/list without touching the stored pay code or buyer id.
        /// </summary>
        public override MainRefMsgForPB ClearListDataPB()
        {
            //清除明细
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = "{}";
                Dcontent.method = "sys/clear/list";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("清明细请求:" + _sendData, false);

                StringBuilder sbInfo = new StringBuilder(2048);
                Action _action = () =>
                {
                    int code = AliTinyAPI.AsyncSend2Com(100, _sendData);
                };
                _action.BeginInvoke(null, null);

                mrChild.status = true;
                mrChild.Msg = string.Empty;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "清明细异常，" + ex.Message;
            }
            return mrChild;
        }

        /// <summary>
        /// Queues sys/face/disable, then calls DragonflyCancelPB, which queues its own cancel
        /// command on a separate thread-pool thread.
        /// </summary>
        public override MainRefMsgForPB FaceDisablePB()
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = "{}";
                Dcontent.method = "sys/face/disable";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("刷脸按钮置灰请求:" + _sendData, false);

                StringBuilder sbInfo = new StringBuilder(2048);
                Action _action = () =>
                {
                    int code = AliTinyAPI.AsyncSend2Com(100, _sendData);
                };
                _action.BeginInvoke(null, null);

                //需要先发取消
                DragonflyCancelPB();

                mrChild.status = true;
                mrChild.Msg = string.Empty;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "刷脸按钮置灰异常，" + ex.Message;
            }
            return mrChild;
        }

        /// <summary>
        /// Blocks on Send2comAndRead like VipIdentifyPB, but only checks that data is present, not
        /// content.status. The phone number is returned in phoneNo, or "" when it is missing.
        /// </summary>
        public override MainRefMsgForPB PhoneQueryOpenPB()
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = "{}";
                Dcontent.method = "phonequery/open";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("查询手机号请求:" + _sendData, false);

                StringBuilder sbInfo = new StringBuilder(2048);
                int code = AliTinyAPI.Send2comAndRead(100, _sendData, sbInfo, 2048, 21000);
                LogWriter.WriteLog("查询手机号响应:" + code.ToString() + "，" + sbInfo.ToString(), false);
                if (code != 0)
                {
                    mrChild.Msg = "查询手机号出错，" + code.ToString() + "，" + sbInfo.ToString();
                }
                else
                {
                    DragonflyRefModel mrChildTemp = HttpClient.DeserializeObject<DragonflyRefModel>(sbInfo.ToString());
                    if (mrChildTemp.content.data != null)
                    {
                        mrChild.status = true;
                        mrChild.phoneNo = string.IsNullOrEmpty(mrChildTemp.content.data.phoneNo) ? string.Empty : mrChildTemp.content.data.phoneNo;
                    }
                    else
                    {
                        mrChild.Msg = "data为null";
                    }
                }
                return mrChild;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "查询手机号异常，" + ex.Message;
                return mrChild;
            }
        }

        /// <summary>
        /// Sends phonequery/close and waits for a reply, but only the return code decides the
        /// result; the reply text is neither parsed nor logged.
        /// </summary>
        public override MainRefMsgForPB PhoneQueryClosePB()
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = false;
            try
            {
                DragonflyModelMain<string> DataMain = new DragonflyModelMain<string>();
                DataMain.target = "ix";

                ContentData<string> Dcontent = new ContentData<string>();
                Dcontent.Data = "{}";
                Dcontent.method = "phonequery/close";

                DataMain.content = Dcontent;

                string _sendData = HttpClient.SerializeObject(DataMain);
                LogWriter.WriteLog("取消查询手机号请求:" + _sendData, false);

                StringBuilder sbInfo = new StringBuilder(2048);
                int code = AliTinyAPI.Send2comAndRead(100, _sendData, sbInfo, 2048, 21000);
                if (code != 0)
                {
                    mrChild.Msg = "取消查询手机号出错";
                }
                else
                {
                    mrChild.status = true;
                    mrChild.Msg = string.Empty;
                }
                return mrChild;
            }
            catch (Exception ex)
            {
                mrChild.Msg = "取消查询手机号异常，" + ex.Message;
                return mrChild;
            }
        }

        /// <summary>
        /// Always reports success and returns the shared pay code as the callback stored it. The
        /// code may be empty if no payment result has arrived, and reading does not clear it.
        /// </summary>
        public override MainRefMsgForPB FaceCodeQueryPB()
        {
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.UidOrFaceCode = _aliPayCode;
            mrChild.status = true;
            return mrChild;
        }

        /// <summary>
        /// 蜻蜓设备回调信息处理
        /// </summary>
        /// <param name="tinyCmdType">指令类型</param>
        /// <param name="info">蜻蜓返回信息</param>
        private void qtMsgCallback(int tinyCmdType, StringBuilder info)
        {
            // Called by the native layer for each device message, on a thread this class does not
            // control. Only a message with non-null data, content.status "0" and method
            // pay/identify changes state. Its bar code becomes the shared pay code and its buyer
            // id goes to _aliUid, with missing values stored as "". Parse errors are logged and
            // swallowed, so nothing propagates back into native code.
            LogWriter.WriteLog("接收到回调信息：" + info.ToString(), false);
            try
            {
                DragonflyRefModel refModel = HttpClient.DeserializeObject<DragonflyRefModel>(info.ToString());
                if (refModel.content.data != null)
                {
                    if (refModel.content.status == "0")
                    {
                        if (refModel.content.method == "vip/identify")
                        {

                            //会员识别交互由代码触发，目前设备没有传
                        }
                        else if (refModel.content.method == "pay/identify")
                        {
                            AliPayCode = string.IsNullOrEmpty(refModel.content.data.barCode) ? string.Empty : refModel.content.data.barCode;
                            _aliUid = string.IsNullOrEmpty(refModel.content.data.buyerId) ? string.Empty : refModel.content.data.buyerId;
                        }
                        else if (refModel.content.method == "phonequery/open")
                        {
                            //查询手机号打开获取手机号由代码触发，目前设备没有传
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("串口回调异常", ex);
            }
        }

        /// <summary>
        /// Queues a send with the numeric argument 5 and an empty payload, unlike the other
        /// commands, which pass 100 and a JSON envelope. It returns success immediately.
        /// </summary>
        public override MainRefMsgForPB DragonflyCancelPB()
        {
            Action _action = () =>
            {
                LogWriter.WriteLog("蜻蜓控制台取消", false);
                AliTinyAPI.AsyncSend2Com(5, String.Empty);
            };
            _action.BeginInvoke(null, null);
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = true;
            return mrChild;
        }

        /// <summary>
        /// Static backing store for AliPayCode, shared by every instance; _aliUid below belongs to
        /// a single instance.
        /// </summary>
        private static string _aliPayCode = string.Empty;

        /// <summary>
        /// Buyer id from the last successful pay/identify callback. The AliUid getter consumes it;
        /// PayQueryPB reads it without clearing.
        /// </summary>
        private string _aliUid = string.Empty;

        /// <summary>
        /// Resets both payment values at once, unlike ClearDataPB and ClearVipDataPB, which reset
        /// only the pay code.
        /// </summary>
        public override MainRefMsgForPB FaceCodeCleanPB()
        {
            _aliPayCode = string.Empty;
            _aliUid = string.Empty;
            MainRefMsgForPB mrChild = new MainRefMsgForPB();
            mrChild.status = true;
            return mrChild;
        }

    }
}
