/*
 * Drives a networked face-recognition terminal over HTTP. Most operations follow one round trip:
 * serialize a request, AES-encrypt it with the shared static key, send it to port 8090 at
 * InitData.ipAddress, decrypt the reply, and map its ServerRefModel code ("0" means success) into
 * a MainRefMsgForPB. InitPB must run first, because it parses the delimited init string into
 * InitData, and every later request reads the device address from there. InitPB also starts a
 * background online report and, on success, a background APK version check and upload. The
 * identify calls start polling loops (QueryOpenId blocking, QueryFaceCode on a background thread).
 * These loops run while the static _queryIng flag stays true. The clear and reset calls drop that
 * flag and wipe the cached AliPayCode, which FaceCodeQueryPB only returns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Text;
using System.Collections.Generic;

using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.WXFrog;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;
using System.Threading;
namespace FaceRecognition
{
    /// <summary>
    /// Exposed to COM, so its public members can be called by COM clients. Its static fields (key,
    /// _aliPayCode, _queryIng) are shared by every instance in the process.
    /// </summary>
    [ComVisible(true)]
    public class FaceManagerEjetonForPB : FaceManagerBase
    {
        /// <summary>
        /// 初始化数据对象
        /// </summary>
        private FaceInitInfoForPB _initData = null;
        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public FaceInitInfoForPB InitData
        {
            // Stays null until InitPB or an outside caller sets it. Every device call dereferences
            // it for the address, so calling one before initialisation throws inside its try block
            // and is reported as that method's "异常" message.
            get { return _initData;}
            set {_initData = value;}
        }
        /// <summary>
        /// 硬件设备名称
        /// </summary>
        public override string FaceDeviceName
        {
            // A fixed name reported through the base class, independent of InitData.
            get { return "Ejeton"; }
        }
        /// <summary>
        /// 硬件设备类型
        /// </summary>
        public override ModelTypeNew FaceDeviceType
        {
            get { return ModelTypeNew.Ejeton; }
        }

        /// <summary>
        /// 通讯密钥
        /// </summary>
        private static string key = "YOUR_DEVICE_AES_KEY";

        /// <summary>
        /// 缓存付款码
        /// </summary>
        private static string _aliPayCode = string.Empty;
        /// <summary>
        /// 缓存付款码
        /// </summary>
        public static string AliPayCode
        {
            // Written by the QueryFaceCode poller when pay/query answers with code "0". Cleared by
            // ClearDataPB, ClearVipDataPB and FaceCodeCleanPB, and returned as-is by
            // FaceCodeQueryPB. Being static, one value is shared by all instances.
            get { return _aliPayCode; }
            set { _aliPayCode = value; }
        }

        /// <summary>
        /// 查询状态
        /// </summary>
        private static bool _queryIng = false;
        /// <summary>
        /// 查询状态
        /// </summary>
        public static bool QueryIng
        {
            // Loop condition of both polling methods. VipIdentifyPB and PayIdentityPB set it to
            // true. The clear and reset calls set it to false, which makes a running loop stop at
            // its next check.
            get { return _queryIng; }
            set { _queryIng = value; }
        }

        /// <summary>
        /// Returns the init parameter names as one comma-joined string, for example
        /// ["posId","dbHost"] gives "posId,dbHost". An empty list gives "".
        /// </summary>
        public override string GetInitKeys()
        {
            StringBuilder _sb = new StringBuilder();
            try
            {
                List<string> _ParamNames = FaceInitInfoForPB.GetFrogParamName();
                foreach (var _p in _ParamNames)
                {
                    _sb.Append(_p);
                    _sb.Append(",");
                }
                if (_sb.Length > 0)
                {
                    // Removes the single trailing comma added after the last name. The length
                    // guard keeps an empty builder from throwing here.
                    _sb.Remove(_sb.Length - 1, 1);
                }
            }
            catch (Exception ex)
            {
                // On an exception, the error is logged and whatever was appended so far is still
                // returned rather than rethrown.
                LogWriter.WriteErrLog("GetInitKeys 方法出错:", ex);
            }
            return _sb.ToString();
        }

        /// <summary>
        /// 初始化( 初始化、状态上送 )
        /// </summary>
        /// <param name="initMsg"></param>
        /// <returns></returns>
        public override MainRefMsgForPB InitPB(string initMsg)
        {
            // The result starts as a failure. Only a reply with code "0" flips status to true.
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                Dictionary<string, string> _initDictionary = new Dictionary<string, string>();

                char entrySeparator = (char)2;
                char keyValueSeparator = (char)3;

                // A null or empty string returns at once with "入参为空", before InitData is touched,
                // so any earlier InitData stays in place.
                if (!string.IsNullOrEmpty(initMsg))
                {
                    string[] _spList = initMsg.Split(entrySeparator);
                    if (_spList.Length > 0)
                    {
                        foreach (var _kv in _spList)
                        {
                            // Empty segments, such as one left by a trailing separator, are
                            // skipped.
                            if (string.IsNullOrEmpty(_kv))
                                continue;
                            // Only pieces that split into exactly two parts are used. A segment
                            // with no separator, or with a second control character 3 in its
                            // value, is dropped.
                            string[] _kvArray = _kv.Split(keyValueSeparator);
                            if (_kvArray.Length == 2 && _kvArray[0] != null)
                            {
                                string _key = _kvArray[0].Trim();
                                if (string.IsNullOrEmpty(_key))
                                    continue;
                                // Keys are trimmed and the first occurrence wins, so a repeated
                                // key keeps its earlier value. Values go through
                                // SISString.TryString with an empty-string fallback.
                                if (!_initDictionary.ContainsKey(_key))
                                {
                                    _initDictionary.Add(_key, SISString.TryString(_kvArray[1], string.Empty));

                                }
                            }
                        }
                    }
                }
                else
                {
                    _mainRef.Msg = "入参为空";
                    return _mainRef;
                }

                // InitData is replaced before the request is sent, so later calls use the new
                // address even if this init request fails.
                this.InitData = FaceInitInfoForPB.DicToInitData(_initDictionary);
                FrogModelMain<List<FrogInitModelSub>> _tempReqStruct = new FrogModelMain<List<FrogInitModelSub>>();
                List<FrogInitModelSub> _tempStruct = new List<FrogInitModelSub>();
                // The first sub-entry object is reused for wzf_appid. Every later field gets a
                // fresh object, so no list entry is overwritten.
                FrogInitModelSub _tempSubStruct = new FrogInitModelSub();

                //上报终端在线信息
                Action _act = () =>
                {
                    UploadInfo(this.InitData.posId, this.InitData.lockNum, this.InitData.GrantUser);
                };
                // BeginInvoke runs the report on a thread-pool thread and is never awaited.
                // UploadInfo swallows its own exceptions, so the report cannot change InitPB's
                // result.
                _act.BeginInvoke(null, null);

                // Each field that is not blank adds one id/setValue pair under its own name. Blank
                // fields are left out of the request entirely.
                if (!string.IsNullOrWhiteSpace(this.InitData.wzf_appid))
                {
                    _tempSubStruct.id = "wzf_appid";
                    _tempSubStruct.setValue = this.InitData.wzf_appid;
                    _tempStruct.Add(_tempSubStruct);
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.wzf_mch_id))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "wzf_mch_id";
                    _tempSubStruct.setValue = this.InitData.wzf_mch_id;
                    _tempStruct.Add(_tempSubStruct);
                }
                if (!string.IsNullOrWhiteSpace(InitData.wzf_sub_mch_id))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "wzf_sub_mch_id";
                    _tempSubStruct.setValue = this.InitData.wzf_sub_mch_id;
                    _tempStruct.Add(_tempSubStruct);
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.wzf_paternerkey))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "wzf_paternerkey";
                    _tempSubStruct.setValue = this.InitData.wzf_paternerkey;
                    _tempStruct.Add(_tempSubStruct);
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.wzf_wxpay_serverip))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "wzf_wxpay_serverip";
                    _tempSubStruct.setValue = this.InitData.wzf_wxpay_serverip;
                    _tempStruct.Add(_tempSubStruct);
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.branchNo))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "branchNo";
                    _tempSubStruct.setValue = this.InitData.branchNo;
                    _tempStruct.Add(_tempSubStruct);
                }

                if (!string.IsNullOrWhiteSpace(this.InitData.branchName))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "branchName";
                    _tempSubStruct.setValue = this.InitData.branchName;
                    _tempStruct.Add(_tempSubStruct);
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.posId))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "posId";
                    _tempSubStruct.setValue = this.InitData.posId;
                    _tempStruct.Add(_tempSubStruct);
                    // Data points at the same list object that later blocks keep adding to, so
                    // entries appended after this assignment are still part of the request.
                    _tempReqStruct.Data = _tempStruct;
                }

                if (!string.IsNullOrWhiteSpace(this.InitData.dbHost))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "dbHost";
                    _tempSubStruct.setValue = this.InitData.dbHost;
                    _tempStruct.Add(_tempSubStruct);
                    _tempReqStruct.Data = _tempStruct;
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.dbPort))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "dbPort";
                    _tempSubStruct.setValue = this.InitData.dbPort;
                    _tempStruct.Add(_tempSubStruct);
                    _tempReqStruct.Data = _tempStruct;
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.dbName))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "dbName";
                    _tempSubStruct.setValue = this.InitData.dbName;
                    _tempStruct.Add(_tempSubStruct);
                    _tempReqStruct.Data = _tempStruct;
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.dbUser))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "dbUser";
                    _tempSubStruct.setValue = this.InitData.dbUser;
                    _tempStruct.Add(_tempSubStruct);
                    _tempReqStruct.Data = _tempStruct;
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.dbPwd))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "dbPwd";
                    _tempSubStruct.setValue = this.InitData.dbPwd;
                    _tempStruct.Add(_tempSubStruct);
                    _tempReqStruct.Data = _tempStruct;
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.computer_name))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "computer_name";
                    _tempSubStruct.setValue = InitData.computer_name;
                    _tempStruct.Add(_tempSubStruct);
                    _tempReqStruct.Data = _tempStruct;
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.app_version))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "app_version";
                    _tempSubStruct.setValue = InitData.app_version;
                    _tempStruct.Add(_tempSubStruct);
                    _tempReqStruct.Data = _tempStruct;
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.evmetor_pay_id))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "evmetor_pay_id";
                    _tempSubStruct.setValue = this.InitData.evmetor_pay_id;
                    _tempStruct.Add(_tempSubStruct);
                    _tempReqStruct.Data = _tempStruct;
                }
                if (!string.IsNullOrWhiteSpace(this.InitData.pay_sub_appid))
                {
                    _tempSubStruct = new FrogInitModelSub();
                    _tempSubStruct.id = "pay_sub_appid";
                    _tempSubStruct.setValue = this.InitData.pay_sub_appid;
                    _tempStruct.Add(_tempSubStruct);
                    _tempReqStruct.Data = _tempStruct;
                }
                string URL = string.Format("http://{0}:8090/sys/init", this.InitData.ipAddress);
                LogWriter.WriteLog(string.Format("初始化请求：URL:{0}，Data:{1}",
                    URL, string.Join(",", _tempStruct.Select(s => s.id))), false);
                // Passing an empty vector makes AESEncrypt use a zero-filled 16-byte IV. The
                // device must decrypt with the same key derivation and IV.
                string reqData = AESEncrypt(HttpClient.SerializeObject(_tempReqStruct), "utf-8", key
                    , "");
                // The two numeric arguments are 10000 here, whereas the other device calls pass
                // 30000 and 60000.
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 10000, 10000);
                // The reply body must be Base64 ciphertext under the same key. A plain-text or
                // error body makes AESDecrypt throw, which ends in the catch below.
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("初始化响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                // MsgData carries the whole decoded reply whatever its code, so callers can
                // inspect the device's own message on failure.
                _mainRef.MsgData = serverRef;
                if (serverRef.code == "0")
                {
                    _mainRef.status = true;

                    (new Action(() =>
                    {
                        // The upgrade check runs on a background thread and is not awaited, so
                        // InitPB returns before any APK upload finishes. It compares the
                        // app_version from the reply with the APK file next to the executable.
                        UpdateAPK(System.Windows.Forms.Application.StartupPath + "\\timelypay.apk", serverRef.app_version, InitData.ipAddress);
                    })).BeginInvoke(null, null);
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                // Any exception lands here, including a null InitData, network errors, Base64 or
                // decryption failures, and deserialization errors. The message is prefixed with
                // "设备初始化异常".
                _mainRef.Msg = "设备初始化异常，" + ex.Message;
                return _mainRef;
            }
        }

        /// <summary>
        /// 清理数据
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB ClearDataPB()
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                string URL = string.Format("http://{0}:8090/sys/clear", this.InitData.ipAddress);
                // Calls that carry no data send an encrypted empty JSON object, because the device
                // expects every body to be ciphertext.
                string reqData = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog(string.Format("清理数据请求：URL:{0}，Data:{1}",
                    URL, "{}"), false);
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("清理数据响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                // A non-zero code keeps status false and passes the device's message on.
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "数据清理出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    _mainRef.Msg = string.Empty;
                }
                // Runs after any decoded reply, success or not. It stops a running poll loop and
                // forgets the cached pay code. If an exception is thrown first, the flag and the
                // code keep their old values.
                _queryIng = false;
                AliPayCode = string.Empty;
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "清理数据异常，" + ex.Message;
                return _mainRef;
            }
        }
        /// <summary>
        /// 明细上传
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="pbList"></param>
        /// <returns></returns>
        public override MainRefMsgForPB ItemCommitPB(FrogModelMainForPB Data, FrogItemListPB pbList)
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                // Copies the caller's item list into the request object, which changes the
                // caller's Data in place. A null Data, Data.Data or pbList throws and is reported
                // as "销售数据异常".
                Data.Data.items = pbList.itemList;
                string URL = string.Format("http://{0}:8090/item/commit", this.InitData.ipAddress);
                // The full plain-text payload is logged before encryption, so the log shows
                // exactly what the device receives.
                LogWriter.WriteLog(string.Format("销售数据请求：URL:{0}，Data:{1}",
                    URL, HttpClient.SerializeObject(Data)), false);
                string reqData = AESEncrypt(HttpClient.SerializeObject(Data), "utf-8", key
                    , "");
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("销售数据响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "发送销售数据出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    _mainRef.Msg = string.Empty;
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "销售数据异常，" + ex.Message;
                return _mainRef;
            }
        }
        /// <summary>
        /// 会员识别
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB VipIdentifyPB(string channel = "")
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                FrogModelMain<FaceVipData> Data = new FrogModelMain<FaceVipData>();
                FaceVipData fvd = new FaceVipData();
                // The channel defaults to "" and is sent as-is inside the request body.
                fvd.spay_channel = channel;
                Data.Data = fvd;
                string URL = string.Format("http://{0}:8090/vip/identify", this.InitData.ipAddress);
                string reqData = AESEncrypt(HttpClient.SerializeObject(Data), "utf-8", key
                    , "");
                LogWriter.WriteLog(string.Format("会员识别请求：URL:{0}，Data:{1}",
                    URL, HttpClient.SerializeObject(Data)), false);
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("会员识别响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                // A non-zero code here means the device refused to start identification. No
                // polling happens in that case.
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "获取openId出错，" + serverRef.message;
                }
                else
                {
                    string _Msg = string.Empty;
                    // The flag must be true before QueryOpenId starts, or its loop would end at
                    // once without querying. This call then blocks for the whole poll: up to 60
                    // attempts with a 2-second sleep before each one, so at least 120 seconds of
                    // sleeping alone.
                    _queryIng = true;
                    if (QueryOpenId(ref _Msg))
                    {
                        // On success, the polled id (subOpenId if present, else openId) is
                        // returned in UidOrFaceCode.
                        _mainRef.UidOrFaceCode = _Msg;
                        _mainRef.status = true;
                    }
                    else
                    {
                        // On failure, _Msg holds an exception message only if QueryOpenId hit its
                        // outer catch. Timeouts, cancel codes and repeated request errors leave it
                        // empty.
                        _mainRef.Msg = _Msg;
                    }
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "获取openId异常，" + ex.Message;
                return _mainRef;
            }
        }
        /// <summary>
        /// 会员查询
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB VipQueryPB()
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                string URL = string.Format("http://{0}:8090/vip/query", this.InitData.ipAddress);
                string reqData = AESEncrypt("{}", "utf-8", key, "");

                LogWriter.WriteLog(string.Format("会员查询请求：URL:{0}，Data:{1}",
                    URL, "{}"), false);
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("会员查询响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "会员查询出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    // Unlike PayQueryPB, this returns openId in Msg rather than UidOrFaceCode, and
                    // it ignores subOpenId.
                    _mainRef.Msg = serverRef.openId;
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "会员查询异常，" + ex.Message;
                return _mainRef;
            }
        }
        /// <summary>
        /// 会员信息提交
        /// </summary>
        /// <param name="CommitModel"></param>
        /// <param name="pbList"></param>
        /// <returns></returns>
        public override MainRefMsgForPB VipCommitPB(VipCommitModel CommitModel, CouponListPB pbList)
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                // Replaces the model's coupons with the list passed separately, so the caller's
                // CommitModel is changed. A null pbList throws into the catch.
                CommitModel.coupons = pbList.itemList;
                FrogModelMain<VipCommitModel> Data = new FrogModelMain<VipCommitModel>();
                Data.Data = CommitModel;
                string URL = string.Format("http://{0}:8090/vip/commit", this.InitData.ipAddress);
                LogWriter.WriteLog(string.Format("提交会员信息请求：URL:{0}，Data:{1}",
                    URL, HttpClient.SerializeObject(Data)), false);
                string reqData = AESEncrypt(HttpClient.SerializeObject(Data), "utf-8", key
                    , "");
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("提交会员信息响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "提交会员信息出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    _mainRef.Msg = string.Empty;
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "提交会员信息异常，" + ex.Message;
                return _mainRef;
            }
        }
        /// <summary>
        /// 支付码识别
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB PayIdentityPB(int PayMode = 1, string channel = "")
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                // The flag is raised before the poller starts so its while loop is entered. A
                // clear or reset call made later stops that poller.
                _queryIng = true;
                string _Msg = string.Empty;
                (new Action(() =>
                {
                    // Runs QueryFaceCode on a thread-pool thread. Its return value and _Msg are
                    // never read here, and its only lasting effect is setting AliPayCode. The
                    // poller sleeps 2 seconds before its first query, while this method sends
                    // pay/identify right away.
                    QueryFaceCode(ref _Msg);
                })).BeginInvoke(null, null);
                FrogModelMain<FacePayData> Data = new FrogModelMain<FacePayData>();
                FacePayData fpd = new FacePayData();
                // PayMode defaults to 1 and is sent unchanged as face_enable.
                fpd.face_enable = PayMode;
                fpd.spay_channel = channel;
                Data.Data = fpd;
                string URL = string.Format("http://{0}:8090/pay/identify", this.InitData.ipAddress);
                string reqData = AESEncrypt(HttpClient.SerializeObject(Data), "utf-8", key
    , "");
                LogWriter.WriteLog(string.Format("人脸支付请求：URL:{0}，Data:{1}",
                    URL, HttpClient.SerializeObject(Data)), false);

                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
    , "");
                LogWriter.WriteLog("人脸支付响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "人脸支付出错，" + serverRef.message;
                }
                else
                {
                    // Success only means the device accepted the identify request. The face code
                    // itself arrives later through the background poller and FaceCodeQueryPB.
                    _mainRef.status = true;
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "人脸支付异常，" + ex.Message;
                return _mainRef;
            }
        }
        /// <summary>
        /// 支付码查询
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB PayQueryPB()
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                string URL = string.Format("http://{0}:8090/pay/query", this.InitData.ipAddress);
                string reqData = AESEncrypt("{}", "utf-8", key, "");

                LogWriter.WriteLog(string.Format("人脸支付查询请求：URL:{0}，Data:{1}",
                    URL, "{}"), false);
                // A single pay/query request with no retry, unlike the polling loop in
                // QueryFaceCode.
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData, null,true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("人脸支付查询响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "人脸支付查询出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    // Prefers subOpenId and falls back to openId. For example, subOpenId "s1" with
                    // openId "o1" gives "s1", and a blank subOpenId gives "o1".
                    _mainRef.UidOrFaceCode = string.IsNullOrWhiteSpace(serverRef.subOpenId)
                        ? serverRef.openId : serverRef.subOpenId;
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "人脸支付查询异常，" + ex.Message;
                return _mainRef;
            }
        }
        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="toEncrypt"></param>
        /// <param name="charset"></param>
        /// <param name="key"></param>
        /// <param name="vector"></param>
        /// <returns></returns>
        private static string AESEncrypt(string toEncrypt, string charset, string key, string vector)
        {
            // Encrypts with AES-256 in CBC mode and PKCS7 padding, then returns Base64. The key
            // and IV are derived in the same way as in AESDecrypt, so the two round-trip only when
            // key, charset and vector match.
            Encoding encoding = Encoding.GetEncoding(charset);
            byte[] arrKey = new byte[32];
            // Pads the key with spaces to 32 characters, encodes it, and keeps the first 32 bytes.
            // Longer keys are cut at 32 bytes, and multi-byte characters also count as bytes. For
            // example, "abc" becomes "abc" followed by 29 spaces.
            Array.Copy(encoding.GetBytes(key.PadRight(arrKey.Length, ' ')), arrKey, arrKey.Length);
            SHA256CryptoServiceProvider sha256 = new SHA256CryptoServiceProvider();
            // Hashing the 32 padded bytes with SHA-256 gives a 32-byte value, which is the AES-256
            // key length. The raw string itself is never used as the key.
            arrKey = sha256.ComputeHash(arrKey);
            byte[] arrVector = new byte[16];
            // A null or empty vector leaves the 16-byte IV as zeros. Otherwise the vector is
            // space-padded to 16 characters and its first 16 encoded bytes are used.
            if (vector == null || vector.Length == 0)
            {
                Array.Clear(arrVector, 0, 16);
            }
            else
            {
                Array.Copy(encoding.GetBytes(vector.PadRight(arrVector.Length,
                ' ')), arrVector, arrVector.Length);
            }

            byte[] arrResult = null;
            AesCryptoServiceProvider AesCsp = new AesCryptoServiceProvider();
            AesCsp.Mode = CipherMode.CBC;//CBC模式，还有ECB模式可选
            AesCsp.Padding = PaddingMode.PKCS7;
            ICryptoTransform ct = AesCsp.CreateEncryptor(arrKey, arrVector);
            // The plain text is encoded with the same charset as the key, so both sides must agree
            // on it (every caller passes "utf-8").
            byte[] arrByteText = Encoding.GetEncoding(charset).GetBytes(toEncrypt);
            arrResult = ct.TransformFinalBlock(arrByteText, 0, arrByteText.Length);
            // Base64 keeps the ciphertext safe to send as a text HTTP body.
            return Convert.ToBase64String(arrResult);
        }
        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="charset"></param>
        /// <param name="key"></param>
        /// <param name="vector"></param>
        /// <returns></returns>
        private static string AESDecrypt(string txt, string charset, string key, string vector)
        {
            Encoding encoding = Encoding.GetEncoding(charset);
            byte[] arrKey = new byte[32];
            Array.Copy(encoding.GetBytes(key.PadRight(arrKey.Length, ' ')), arrKey, arrKey.Length);
            SHA256CryptoServiceProvider sha256 = new SHA256CryptoServiceProvider();
            arrKey = sha256.ComputeHash(arrKey);
            byte[] arrVector = new byte[16];
            if (vector == null || vector.Length == 0)
            {
                Array.Clear(arrVector, 0, 16);
            }
            else
            {
                Array.Copy(encoding.GetBytes(vector.PadRight(arrVector.Length,
                ' ')), arrVector, arrVector.Length);
            }
            // A body that is not valid Base64 throws FormatException here. A wrong key or IV
            // usually fails at the padding check in TransformFinalBlock.
            byte[] arrByteText = Convert.FromBase64String(txt);
            AesCryptoServiceProvider AesCsp = new AesCryptoServiceProvider();
            AesCsp.Mode = CipherMode.CBC;//CBC模式，还有ECB模式可选
            AesCsp.Padding = PaddingMode.PKCS7;
            ICryptoTransform ct = AesCsp.CreateDecryptor(arrKey, arrVector);
            byte[] arrResult = ct.TransformFinalBlock(arrByteText, 0, arrByteText.Length);
            // Trailing NUL characters are trimmed after decoding, so a reply padded with zero
            // bytes still parses as JSON.
            return encoding.GetString(arrResult).TrimEnd('\0');
        }

        /// <summary>
        /// 上报终端在线信息
        /// </summary>
        /// <param name="posId"></param>
        /// <param name="lockNum"></param>
        /// <param name="User"></param>
        private static void UploadInfo(string posId, string lockNum, string User)
        {
            // Sends a GET to a fixed online-report endpoint. The query string holds the lock
            // number, user, POS id, a product label, a version label and the local time. Every
            // exception, including URL or network errors, is swallowed, so reporting never affects
            // the caller.
            try
            {

                string Product = "慧眼识人";
                string no = lockNum;
                string username = User;
                // A null or empty user is replaced with "测试" before it goes into the query string.
                if (string.IsNullOrEmpty(username))
                    username = "测试";
                string posno = posId;
                string version = "示例windows";
                // The timestamp is local time formatted as year-month-day
                // hour:minute:second.millisecond.
                string OperDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                string req = string.Format("http://online.vendor.example/api/online4/index?no={0}&username={1}&posno={2}&product={3}&version={4}&operdate={5}",
               no, username, posno, Product, version, OperDate);
                // The response body is read but discarded. Only the fact that the request was made
                // matters.
                GetHttpResponse(req);
            }
            catch
            {
            }
        }
        private static string GetHttpResponse(string url)
        {
            // Performs a synchronous GET and returns the whole body decoded as UTF-8. GetResponse
            // throws WebException for error status codes and connection failures, and the caller
            // handles that.
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            //设置请求方式
            httpWebRequest.Method = "GET";
            httpWebRequest.ContentType = "text/html;charset=UTF-8";
            var response = (HttpWebResponse)httpWebRequest.GetResponse();
            //返回Stream对象
            var stream = response.GetResponseStream();
            var streamReader = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
            string content = streamReader.ReadToEnd();
            //关闭
            streamReader.Close();
            stream.Close();
            return content;
        }
        private static byte[] File2Bytes(string path)
        {
            // A missing file returns an empty array instead of throwing. UpdateAPK would then
            // upload zero bytes.
            if (!System.IO.File.Exists(path))
            {
                return new byte[] { };
            }
            var fi = new System.IO.FileInfo(path);
            // The buffer is sized to the file length and filled by one Read call on the opened
            // stream.
            byte[] buffur = new byte[fi.Length];
            var fs = fi.OpenRead();
            fs.Read(buffur, 0, Convert.ToInt32(fs.Length));
            fs.Close();

            return buffur;
        }

       private static string GetApkVersion(string path)
        {
            // The APK is a zip archive. Its AndroidManifest.xml entry is extracted to a file of
            // that name in the current working directory and then parsed as binary Android XML.
            var filePath = "AndroidManifest.xml";
            using (var zipfile = Ionic.Zip.ZipFile.Read(@path))
            {
                using (var stream = zipfile[filePath].OpenReader())
                {
                    using (var file = File.Create(filePath, (int)stream.Length))
                    {
                        byte[] bytes = new byte[stream.Length];
                        stream.Read(bytes, 0, bytes.Length);
                        file.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            byte[] mybytearray = File.ReadAllBytes(filePath);
            //If the file is empty then throw an exception
            if (mybytearray.Length == 0)
            {
                // An empty extracted manifest is treated as an error rather than as a missing
                // version.
                throw new IOException("Empty file");
            }

            using (var memoryStream = new MemoryStream(mybytearray))
            {
                var reader = new AndroidXml.AndroidXmlReader(memoryStream);
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // Walks every attribute of each element. The first android:versionName
                            // found anywhere in the document is returned, and the temporary file
                            // is deleted first.
                            for (int i = 0; i < reader.AttributeCount; i++)
                            {

                                reader.MoveToAttribute(i);
                                if (reader.Name == "android:versionName")
                                {
                                   
                                    File.Delete(filePath);
                                    LogWriter.WriteLog("apk版本号：" + reader.Value, false);
                                    return reader.Value;
                                }

                            }
                            // Moves back from the last attribute to the element so that the next
                            // Read continues through the document.
                            reader.MoveToElement();
                            break;

                    }
                }
            }
            // If no versionName attribute is found, "1.0.0" is assumed.
            return "1.0.0";

        }


        /// <summary>
        /// 升级APK
        /// </summary>
        /// <param name="Path"></param>
        /// <param name="ApkVersion"></param>
        /// <param name="ipAddress"></param>
        public static void UpdateAPK(string Path, string ApkVersion, string ipAddress)
        {

            // Uploads the local APK only when the version reported by the device is lower. For
            // example, device "1.2.0" and local "1.3.0" give CompareVersion = -1, so the upload
            // runs. An equal or higher device version only logs "版本一致无需升级".
            LogWriter.WriteLog("apk版本检查，传入版本号：" + ApkVersion, false);
            // GetApkVersion is called outside the try below, so a missing APK or a bad manifest
            // throws out of UpdateAPK instead of being logged here.
            if (CompareVersion(ApkVersion, GetApkVersion(Path)) < 0)
            {
                LogWriter.WriteLog("升级开始...", false);
                try
                {
                    byte[] bytes = File2Bytes(Path);
                    // Unlike the other device URLs, this one has no :8090, so it goes to ipAddress
                    // as given, which is port 80 unless the address includes a port.
                    string URL = string.Format("http://{0}/sys/update", ipAddress);                   
                    // The APK bytes are sent raw with SendDataEx. The reply is deserialized
                    // directly, with no AES decryption, unlike every other device call.
                    ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(HttpClient.SendDataEx(ModelType.WeiXin, URL, bytes, null, true, 30000, 60000));
                    LogWriter.WriteLog("升级响应：" + HttpClient.SerializeObject(serverRef), false);
                    // A failed upload is only logged. UpdateAPK returns nothing, so callers cannot
                    // see the outcome.
                    if (serverRef.code != "0")
                    {
                       LogWriter.WriteLog("升级APK出错，" + serverRef.message, false);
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
        /// ver1>ver2返回1，ver1<ver2返回-1，ver1=ver2返回0
        /// </summary>
        /// <param name="ver1"></param>
        /// <param name="ver2"></param>
        /// <returns></returns>
        private static int CompareVersion(string ver1, string ver2)
        {
            // Compares dot-separated numeric segments from left to right. "1.2.10" vs "1.2.9"
            // gives 1, and "1.2.0" vs "1.2" gives 1 because ver2 runs out first. "1.2" vs "1.2.0"
            // gives 0, because only ver1's segments are looped over.
            var strArr1 = ver1.Split('.');
            var strArr2 = ver2.Split('.');

            for (int i = 0; i < strArr1.Length; i++)
            {
                //ver2段数较少
                if (i >= strArr2.Length) return 1;

                int num1 = 0;
                int num2 = 0;

                //字符串不是数字
                if (!int.TryParse(strArr1[i], out num1) || !int.TryParse(strArr2[i], out num2))
                    return -1;

                //num1的值小于/大于num2
                if (num1 > num2) return 1;
                if (num1 < num2) return -1;
            }
            return 0;
        }



        /// <summary>
        /// 会员充值
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public override MainRefMsgForPB VipChargePB(FrogChargeInfo Data)
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                FrogModelMain<FrogVipCharge> _modelMain = new FrogModelMain<FrogVipCharge>();
                FrogVipCharge _charge = new FrogVipCharge();
                // The charge amount sent as real_amt is taken from the entry's recharge_amt. The
                // single entry is wrapped in a one-element recharges list.
                _charge.real_amt = Data.recharge_amt;
                var _data = new List<FrogChargeInfo>();
                _data.Add(Data);
                _charge.recharges = _data;

                _modelMain.Data = _charge;

                string URL = string.Format("http://{0}:8090/vip/recharge", this.InitData.ipAddress);
                LogWriter.WriteLog(URL, false);
                LogWriter.WriteLog(string.Format("会员充值请求：URL:{0}，Data:{1}",
                    URL, HttpClient.SerializeObject(_modelMain)), false);
                string reqData = AESEncrypt(HttpClient.SerializeObject(_modelMain), "utf-8", key
                    , "");
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("会员充值响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "发送数据出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    _mainRef.Msg = string.Empty;
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "会员充值异常，" + ex.Message;
                return _mainRef;
            }
        }

        /// <summary>
        /// 清会员
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB ClearVipDataPB()
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                // Same pattern as ClearDataPB, against the /sys/clear/vip path.
                string URL = string.Format("http://{0}:8090/sys/clear/vip", this.InitData.ipAddress);
                string reqData = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog(string.Format("清会员请求：URL:{0}，Data:{1}",
                    URL, "{}"), false);
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("清会员响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "清会员出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    _mainRef.Msg = string.Empty;
                }
                // Like ClearDataPB, this stops any running poll and forgets the cached pay code
                // after any decoded reply.
                _queryIng = false;
                AliPayCode = string.Empty;
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "清会员异常，" + ex.Message;
                return _mainRef;
            }
        }

        /// <summary>
        /// 清明细
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB ClearListDataPB()
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                // Clears only the list on the device. Unlike the other clear calls, it leaves
                // _queryIng and AliPayCode untouched, so a running poller continues.
                string URL = string.Format("http://{0}:8090/sys/clear/list", this.InitData.ipAddress);
                string reqData = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog(string.Format("清明细请求：URL:{0}，Data:{1}",
                    URL, "{}"), false);
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("清明细响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "清明细出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    _mainRef.Msg = string.Empty;
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "清明细异常，" + ex.Message;
                return _mainRef;
            }
        }

        /// <summary>
        /// 刷脸取消
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB FaceDisablePB()
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                // Sends /sys/face/disable. The polling flag is not changed here, so a poll started
                // earlier keeps running until it gets a result or times out, or until a clear or
                // reset call.
                string URL = string.Format("http://{0}:8090/sys/face/disable", this.InitData.ipAddress);
                string reqData = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog(string.Format("刷脸按钮置灰请求：URL:{0}，Data:{1}",
                    URL, "{}"), false);
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("刷脸按钮置灰响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "刷脸按钮置灰出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    _mainRef.Msg = string.Empty;
                }
                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "刷脸按钮置灰异常，" + ex.Message;
                return _mainRef;
            }
        }

        /// <summary>
        /// 循环查openId
        /// </summary>
        /// <returns></returns>
        private bool QueryOpenId(ref string Msg)
        {
            // Polls /vip/query until the device reports a result. The loop ends on code "0"
            // (success), on a code other than "0" or "1" (cancel or error), after 60 attempts,
            // after the 4th request exception, or when _queryIng is cleared from elsewhere.
            try
            {
                string _resStr = string.Empty;
                string reqData = string.Empty;
                ServerRefModel serverRef = new ServerRefModel();
                int _errCount = 0;
                int _tryCount = 0;
                while (_queryIng)
                {
                    try
                    {
                        _tryCount++;
                        // The counter rises before each attempt, including ones that end in an
                        // exception, so there are at most 60 requests. The 61st pass returns false
                        // without sending.
                        if (_tryCount > 60)
                        {
                            LogWriter.WriteLog(string.Format("QueryOpenId轮询超时(60s)"), false);
                            return false;
                        }
                        // The sleep comes before every request, including the first, which gives
                        // the device time to start identifying after the identify call.
                        Thread.Sleep(2000);

                        string URL = string.Format("http://{0}:8090/vip/query", this.InitData.ipAddress);

                        LogWriter.WriteLog(string.Format("QueryOpenId请求:{0}，Data:{1}",
                            URL, "{}"), false);

                        reqData = AESEncrypt("{}", "utf-8", key, "");

                        _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                            , null, true, 30000, 60000);

                        _resStr = AESDecrypt(_resStr, "utf-8", key
                            , "");

                        LogWriter.WriteLog("QueryOpenId响应：" + _resStr, false);

                        serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);

                        // "0" means an id is available and "1" means identification is still
                        // running. Any other code ends the poll with false.
                        if (serverRef.code == "0")
                        {
                            break;
                        }
                        else if (serverRef.code == "1")//正在识别
                        {
                            continue;
                        }
                        else
                        {
                            LogWriter.WriteLog("手动取消或识别异常", false);
                            return false;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Request, decryption or parse failures are counted across the whole poll
                        // and the count is never reset. Failures 1 to 3 are logged and retried,
                        // and the 4th gives up.
                        _errCount++;
                        if (_errCount < 4)
                        {
                            LogWriter.WriteLog("OpenId轮询失败：" + _errCount.ToString() + "次", false);
                            continue;
                        }
                        else
                        {
                            LogWriter.WriteErrLog("QueryOpenId异常#1，", ex);
                            return false;
                        }
                    }
                }
                // Reached when the loop breaks on "0" or when the flag was cleared. Only a last
                // reply with code "0" yields an id, so a poll cancelled during a "1" reply returns
                // false.
                if (serverRef.code == "0")
                {
                    // Prefers subOpenId over openId, as PayQueryPB does.
                    Msg = string.IsNullOrWhiteSpace(serverRef.subOpenId)
                        ? serverRef.openId : serverRef.subOpenId;
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("QueryOpenId异常#2，", ex);
                // Msg is set only on this outer exception path. Every other false return leaves
                // the caller's Msg unchanged.
                Msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 循环查付款码
        /// </summary>
        /// <returns></returns>
        private bool QueryFaceCode(ref string Msg)
        {
            // Same polling scheme as QueryOpenId, but against /pay/query. The result is stored in
            // the static _aliPayCode instead of being returned, because PayIdentityPB runs this on
            // a background thread and discards its return value.
            try
            {
                string _resStr = string.Empty;
                string reqData = string.Empty;
                ServerRefModel serverRef = new ServerRefModel();
                int _errCount = 0;
                int _tryCount = 0;
                while (_queryIng)
                {
                    try
                    {
                        _tryCount++;
                        // The attempt counter counts attempts that end in exceptions too, so there
                        // are at most 60 requests before giving up.
                        if (_tryCount > 60)
                        {
                            LogWriter.WriteLog(string.Format("QueryFaceCode轮询超时(60s)"), false);
                            return false;
                        }
                        // The 2-second sleep before each request also means the first query
                        // follows PayIdentityPB's identify request by about that long.
                        Thread.Sleep(2000);

                        string URL = string.Format("http://{0}:8090/pay/query", this.InitData.ipAddress);
                        LogWriter.WriteLog(string.Format("QueryFaceCode请求:{0}，Data:{1}",
                            URL, "{}"), false);

                        reqData = AESEncrypt("{}", "utf-8", key, "");

                        _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                            , null, true, 30000, 60000);

                        _resStr = AESDecrypt(_resStr, "utf-8", key
                            , "");

                        LogWriter.WriteLog("QueryFaceCode响应：" + _resStr, false);

                        serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);

                        // "0" means a face code is ready and "1" means recognition is still in
                        // progress. Any other code ends the poll without storing anything.
                        if (serverRef.code == "0")
                        {
                            break;
                        }
                        else if (serverRef.code == "1")//正在识别
                        {
                            continue;
                        }
                        else
                        {
                            LogWriter.WriteLog("手动取消或识别异常", false);
                            return false;
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error count covers the whole poll and is never reset. The 4th
                        // failure stops polling and leaves AliPayCode as it was.
                        _errCount++;
                        if (_errCount < 4)
                        {
                            LogWriter.WriteLog("FaceCode轮询失败：" + _errCount.ToString() + "次", false);
                            continue;
                        }
                        else
                        {
                            LogWriter.WriteErrLog("QueryFaceCode异常#1，", ex);
                            return false;
                        }
                    }
                }
                // A code is stored only when the last reply was "0". If the loop ended because
                // _queryIng was cleared, nothing is stored but the method still returns true.
                if (serverRef.code == "0")
                {
                    // FaceCodeQueryPB later hands out this value, so the pay code becomes visible
                    // there as soon as this assignment runs.
                    _aliPayCode = serverRef.face_code;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("QueryFaceCode异常#2，", ex);
                Msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 重置付款码
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB FaceCodeCleanPB()
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            _mainRef.status = false;
            try
            {
                string URL = string.Format("http://{0}:8090/sys/face/clean", this.InitData.ipAddress);
                string reqData = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog(string.Format("重置付款码请求：URL:{0}，Data:{1}",
                    URL, "{}"), false);
                string _resStr = HttpClient.SendData(ModelType.WeiXin, URL, reqData
                    , null, true, 30000, 60000);
                _resStr = AESDecrypt(_resStr, "utf-8", key
                    , "");
                LogWriter.WriteLog("重置付款码响应：" + _resStr, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(_resStr);
                if (serverRef.code != "0")
                {
                    _mainRef.Msg = "重置付款码出错，" + serverRef.message;
                }
                else
                {
                    _mainRef.status = true;
                    _mainRef.Msg = string.Empty;
                }
                // Stops a running QueryFaceCode or QueryOpenId at its next loop check, which may
                // come after a sleep or request in progress, and empties the cached code. An
                // exception before this point leaves both unchanged.
                _queryIng = false;
                AliPayCode = string.Empty;

                return _mainRef;
            }
            catch (Exception ex)
            {
                _mainRef.Msg = "重置付款码异常，" + ex.Message;
                return _mainRef;
            }
        }

        /// <summary>
        /// 查付款码
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB FaceCodeQueryPB()
        {
            MainRefMsgForPB _mainRef = new MainRefMsgForPB();
            // Makes no device call and only returns the cached code. Status is always true, so an
            // empty UidOrFaceCode means no face code has arrived yet, or it was cleared.
            _mainRef.UidOrFaceCode = _aliPayCode;
            _mainRef.status = true;
            return _mainRef;
        }

    }
}
