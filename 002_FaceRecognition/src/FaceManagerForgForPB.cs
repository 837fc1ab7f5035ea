/*
 * Drives an external face-recognition device over HTTP for a host application, implementing each
 * device action as an override of FaceManagerBase. InitPB must run first: it parses the caller's
 * delimited settings string into InitData, and every later request builds its URL from
 * InitData.ipAddress. Each action follows one pattern: serialize a request model or the literal
 * "{}", AES-encrypt it with the shared static key, post it with HttpClient.SendData, then decrypt
 * the reply and deserialize it into ServerRefModel. Reply code "0" maps to status true in a
 * MainRefMsgForPB, and exceptions are caught, with their message placed in Msg. A successful
 * initialization also starts a background APK version check that can push a local package to the
 * device.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.WXFrog;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace FaceRecognition
{
    /// <summary>
    /// Exposed to COM so non-.NET hosts can create it. It holds the InitData set by InitPB, which
    /// every request method reads for the device address, so a call made before InitPB fails inside
    /// its try block and returns status false with the exception text in Msg.
    /// </summary>
    [ComVisible(true)]
    public class FaceManagerForgForPB : FaceManagerBase
    {
        /// <summary>
        /// Null until InitPB parses a non-empty settings message; it is shared by all action
        /// methods and the background APK upgrade started by InitPB.
        /// </summary>
        private FaceInitInfoForPB _initData = null;

        /// <summary>
        /// The public setter lets a caller replace the settings directly, which changes the device
        /// address used by every later request.
        /// </summary>
        public FaceInitInfoForPB InitData
        {
            get { return _initData; }
            set { _initData = value; }
        }

        /// <summary>
        /// Fixed identifiers this manager reports to the base class for its device kind.
        /// </summary>
        public override string FaceDeviceName
        {
            get { return "WXFrog"; }
        }
        public override ModelTypeNew FaceDeviceType
        {
            get { return ModelTypeNew.WXFrog; }
        }

        //返回服务器所需参数数组
        public override string GetServerSettingKeys()
        {
            // Joins the names from FaceInitInfoForPB.GetFrogParamName with commas, so [a, b, c]
            // becomes "a,b,c"; an empty list yields an empty string.
            StringBuilder paramStr = new StringBuilder();
            try
            {

                List<string> keys = FaceInitInfoForPB.GetFrogParamName();
                foreach (string key in keys)
                {
                    paramStr.Append(key);
                    paramStr.Append(",");
                }

                // Drops the trailing comma left by the loop; the length check skips Remove when
                // nothing was appended, which would otherwise get a negative index.
                if (paramStr.Length > 0)
                {
                    paramStr.Remove(paramStr.Length - 1, 1);
                }

            }
            catch (Exception ex)
            {
                // On failure the error is logged and whatever was appended so far is returned, so
                // the caller gets a string rather than an exception.
                LogWriter.WriteErrLog("GetFrogParamName 方法出错:", ex);
            }
            return paramStr.ToString();
        }

        /// <summary>
        /// 初始化pb
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB InitPB(string initMsg)
        {
            // Starts as failure; status turns true only when the device answers code "0", and
            // every early return or caught exception leaves it false.
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                //字段分割符
                char entrySeparator = (char)2;
                //字段内部值分隔符
                char keyValueSeparator = (char)3;

                // A null or empty message returns at once with Msg set, before InitData is
                // touched, so any previous InitData stays in place.
                if (!string.IsNullOrEmpty(initMsg))//取值不为空
                {
                    string[] pProStr = initMsg.Split(entrySeparator);//分割入参
                    if (pProStr != null && pProStr.Length > 0)
                    {
                        foreach (string pStr in pProStr)
                        {
                            // Empty entries, such as those produced by consecutive or trailing
                            // char 2 separators, are skipped.
                            if (!string.IsNullOrEmpty(pStr))
                            {
                                string[] pStrVal = pStr.Split(keyValueSeparator);
                                if (pStrVal != null && pStrVal.Length == 2)//根据分隔符划分得到的数据
                                {
                                    if (pStrVal[0] != null && !string.IsNullOrEmpty(pStrVal[0].Trim()))
                                    {
                                        string strParam = pStrVal[0].Trim();
                                        // Keys are trimmed and compared case-sensitively; on a
                                        // duplicate the first occurrence wins and later ones are
                                        // ignored.
                                        if (!dicParam.ContainsKey(strParam))
                                        {
                                            dicParam.Add(strParam, SISString.TryString(pStrVal[1]));
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    main.Msg = "入参为空";
                    return main;
                }


                // Converts the dictionary into typed settings; this replaces InitData for all
                // later calls even if the device request below fails.
                InitData = FaceInitInfoForPB.DicToInitData(dicParam);

                // The request body is a wrapper whose Data is the list of id/setValue pairs built
                // below, one per non-blank setting, in the order of the checks.
                FrogModelMain<List<FrogInitModelSub>> Frog = new FrogModelMain<List<FrogInitModelSub>>();
                List<FrogInitModelSub> listItem = new List<FrogInitModelSub>();
                //公众号
                FrogInitModelSub Sub = new FrogInitModelSub();
                // Reports posId, lockNum and GrantUser on a thread-pool thread via delegate
                // BeginInvoke; InitPB neither waits for it nor sees its outcome, and UploadInfo
                // discards its own errors.
                Action act = () => { UploadInfo(InitData.posId, InitData.lockNum, InitData.GrantUser); };
                //异步上报信息，无需等待
                act.BeginInvoke(null, null);

                #region 设备初始化入参
                // The first pair reuses the Sub created above; every later branch allocates a new
                // instance so the entries already in the list are not overwritten.
                if(!string.IsNullOrWhiteSpace(InitData.wzf_appid))
                {
                   
                    Sub.id = "wzf_appid";
                    Sub.setValue = InitData.wzf_appid;
                    listItem.Add(Sub);
                }
                if(!string.IsNullOrWhiteSpace(InitData.wzf_mch_id))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "wzf_mch_id";
                    Sub.setValue = InitData.wzf_mch_id;
                    listItem.Add(Sub);
                }
                if(!string.IsNullOrWhiteSpace(InitData.wzf_sub_mch_id))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "wzf_sub_mch_id";
                    Sub.setValue = InitData.wzf_sub_mch_id;
                    listItem.Add(Sub);
                }
                if(!string.IsNullOrWhiteSpace(InitData.wzf_paternerkey))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "wzf_paternerkey";
                    Sub.setValue = InitData.wzf_paternerkey;
                    listItem.Add(Sub);
                }

                if (!string.IsNullOrWhiteSpace(InitData.wzf_wxpay_serverip))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "wzf_wxpay_serverip";
                    Sub.setValue = InitData.wzf_wxpay_serverip;
                    listItem.Add(Sub);
                }

                //分店编号
                if (!string.IsNullOrWhiteSpace(InitData.branchNo))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "branchNo";
                    Sub.setValue = InitData.branchNo;
                    listItem.Add(Sub);
                }
                //分店名称
                if (!string.IsNullOrWhiteSpace(InitData.branchName))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "branchName";
                    Sub.setValue = InitData.branchName;
                    listItem.Add(Sub);
                }
                //收银机号
                if (!string.IsNullOrWhiteSpace(InitData.posId))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "posId";
                    Sub.setValue = InitData.posId;
                    listItem.Add(Sub);
                    // Frog.Data is assigned only in the branches from posId onward. Because it
                    // references the same listItem object, pairs added before or after the
                    // assignment all end up in the request once any of these branches runs.
                    Frog.Data = listItem;
                }

                if(!string.IsNullOrWhiteSpace(InitData.dbHost))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "dbHost";
                    Sub.setValue = InitData.dbHost;
                    listItem.Add(Sub);
                    Frog.Data = listItem;
                }
                /*数据库连接配置
                服务器地址
                数据库名
                数据库用户名
                数据库密码
                数据库端口
                */
                if(!string.IsNullOrWhiteSpace(InitData.dbPort))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "dbPort";
                    Sub.setValue = InitData.dbPort;
                    listItem.Add(Sub);
                    Frog.Data = listItem;
                }

                if(!string.IsNullOrWhiteSpace(InitData.dbName))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "dbName";
                    Sub.setValue = InitData.dbName;
                    listItem.Add(Sub);
                    Frog.Data = listItem;
                }

                if(!string.IsNullOrWhiteSpace(InitData.dbUser))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "dbUser";
                    Sub.setValue = InitData.dbUser;
                    listItem.Add(Sub);
                    Frog.Data = listItem;
                }

                if(!string.IsNullOrWhiteSpace(InitData.dbPwd))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "dbPwd";
                    Sub.setValue = InitData.dbPwd;
                    listItem.Add(Sub);
                    Frog.Data = listItem;
                }
                /*数据库连接配置 end*/

                //计算机名称
                if (!string.IsNullOrWhiteSpace(InitData.computer_name))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "computer_name";
                    Sub.setValue = InitData.computer_name;
                    listItem.Add(Sub);
                    Frog.Data = listItem;
                }
                //app版本号
                if (!string.IsNullOrWhiteSpace(InitData.app_version))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "app_version";
                    Sub.setValue = InitData.app_version;
                    listItem.Add(Sub);
                    Frog.Data = listItem;
                }
                if (!string.IsNullOrWhiteSpace(InitData.evmetor_pay_id))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "evmetor_pay_id";
                    Sub.setValue = InitData.evmetor_pay_id;
                    listItem.Add(Sub);
                    Frog.Data = listItem;
                }
                //子商户类型渠道使用
                if (!string.IsNullOrWhiteSpace(InitData.pay_sub_appid))
                {
                    Sub = new FrogInitModelSub();
                    Sub.id = "pay_sub_appid";
                    Sub.setValue = InitData.pay_sub_appid;
                    listItem.Add(Sub);
                    Frog.Data = listItem;
                }
                #endregion
                // The device listens on port 8090; ipAddress comes straight from the parsed
                // settings and is used as given.
                string httpUrl = "http://" + InitData.ipAddress + ":8090/sys/init";
                LogWriter.WriteLog("初始化请求：URL:" + httpUrl, false);

                // The serialized JSON is AES-encrypted and Base64-encoded with the static key and
                // an empty vector, which AESEncrypt turns into a zeroed IV; the reply is decrypted
                // the same way before parsing.
                string Postdata=AESEncrypt(HttpClient.SerializeObject(Frog),"utf-8",key,"");
                // Passes 10000 for both numeric arguments, where the other device actions pass
                // 30000 and 60000.
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 10000, 10000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("初始化响应：" + returnjson , false);

                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);

                // The parsed reply is returned in MsgData whatever its code, so callers can
                // inspect it on failure; Msg itself is left unset in that case.
                main.MsgData = serverRef;
                // Only code "0" counts as success, and only then does the APK check start, using
                // the device-reported app_version and the timelypay.apk file found next to the
                // executable.
                if (serverRef.code == "0")
                {
                    main.status = true;

                    // Runs on a thread-pool thread after InitPB may already have returned. The
                    // lambda reads InitData.ipAddress when it executes, so replacing InitData
                    // before then changes which device receives the package.
                    Action act1 = () => { UpdateAPK(System.Windows.Forms.Application.StartupPath + "\\timelypay.apk", serverRef.app_version, InitData.ipAddress); };
                    //异步执行升级，无需等待
                    act1.BeginInvoke(null, null);


                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "设备初始化异常，" + ex.Message;
                return main;
            }
        }


        /// <summary>
        /// 清理数据PB
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB ClearDataPB()
        {
            // Sends an encrypted empty JSON object to /sys/clear; success clears Msg, and failure
            // puts the server message after a fixed prefix.
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {

                //同步数据至服务器
                string httpUrl = "http://" + InitData.ipAddress + ":8090/sys/clear";
                string Postdata=AESEncrypt("{}","utf-8",key,"");
                LogWriter.WriteLog("清理数据请求：URL:" + httpUrl + "，Data:{}", false);
                // The 30000 and 60000 arguments are shared by every device action except InitPB.
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson,"utf-8",key,"");
                LogWriter.WriteLog("清理数据响应：" + returnjson, false);

                // If the reply deserializes to null, reading its code throws, and the catch turns
                // that into an exception message in Msg.
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);

                if (serverRef.code != "0")
                {
                    // Failure keeps status false; a null server message leaves just the prefix
                    // text.
                    main.Msg = "数据清理出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "清理数据异常，" + ex.Message;
                return main;
            }
        }

        /// <summary>
        /// 发送销售数据PB
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="pbList"></param>
        /// <returns></returns>
        public override MainRefMsgForPB ItemCommitPB(FrogModelMainForPB Data, FrogItemListPB pbList)
        {
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                // Writes the item list into the caller's Data object itself, so Data still holds
                // pbList.itemList after the call. A null Data, Data.Data or pbList throws here and
                // is reported through Msg.
                Data.Data.items = pbList.itemList;
                //同步数据至服务器
                string httpUrl = "http://" + InitData.ipAddress + ":8090/item/commit";
                // The plaintext request is serialized once for the log and again for encryption,
                // so the log holds the full sale payload.
                LogWriter.WriteLog("销售数据请求：URL:" + httpUrl + "，Data:" + HttpClient.SerializeObject(Data), false);

                string Postdata = AESEncrypt(HttpClient.SerializeObject(Data), "utf-8", key, "");
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("销售数据响应：" + returnjson, false);

                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);

                if (serverRef.code != "0")
                {
                    main.Msg = "发送销售数据出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "销售数据异常，" + ex.Message;
                return main;
            }
        }



        /// <summary>
        /// 会员识别PB
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public override MainRefMsgForPB VipIdentifyPB(string channel = "")
        {
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                //同步数据至服务器
                FrogModelMain<FaceVipData> faceVip = new FrogModelMain<FaceVipData>();
                // channel defaults to an empty string and is sent as spay_channel inside the
                // wrapper's Data.
                FaceVipData vip = new FaceVipData();
                vip.spay_channel = channel;
                faceVip.Data = vip;

                string httpUrl = "http://" + InitData.ipAddress + ":8090/vip/identify";
                string Postdata = AESEncrypt(HttpClient.SerializeObject(faceVip), "utf-8", key, "");
                LogWriter.WriteLog("会员识别请求：URL:" + httpUrl + "，Data:" + HttpClient.SerializeObject(faceVip), false);
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("会员识别响应：" + returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);
                // On success no identity is returned here; VipQueryPB is the method in this class
                // that returns an openId.
                if (serverRef.code != "0")
                {
                    main.Msg = "获取openId出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "获取openId异常，" + ex.Message;
                return main;
            }
        }

        /// <summary>
        /// 会员查询PB
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB VipQueryPB()
        {
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                string httpUrl = "http://" + InitData.ipAddress + ":8090/vip/query";
                string Postdata = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog("会员查询请求：URL:" + httpUrl + "，Data:{}", false);
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("会员查询响应：" + returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);
                if (serverRef.code != "0")
                {
                    main.Msg = "会员查询出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    // On success Msg carries the openId instead of an error text, so callers must
                    // check status before treating Msg as a message; a null openId leaves Msg
                    // null.
                    main.Msg = serverRef.openId;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "会员查询异常，" + ex.Message;
                return main;
            }
        }

        /// <summary>
        /// 会员实体PB
        /// </summary>
        /// <param name="CommitModel"></param>
        /// <param name="pbList"></param>
        /// <returns></returns>
        public override MainRefMsgForPB VipCommitPB(VipCommitModel CommitModel, CouponListPB pbList)
        {
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                // Attaches the coupon list to the caller's CommitModel in place, then wraps that
                // same object in the request envelope.
                CommitModel.coupons = pbList.itemList;
                FrogModelMain<VipCommitModel> faceVip = new FrogModelMain<VipCommitModel>();
                faceVip.Data = CommitModel;

                //同步数据至服务器
                string httpUrl = "http://" + InitData.ipAddress + ":8090/vip/commit";
                // As in ItemCommitPB, the full unencrypted member payload is written to the log
                // before sending.
                LogWriter.WriteLog("提交会员信息请求：URL:" + httpUrl + "，Data:" + HttpClient.SerializeObject(faceVip), false);
                string Postdata = AESEncrypt(HttpClient.SerializeObject(faceVip), "utf-8", key, "");
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("提交会员信息响应：" + returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);
                if (serverRef.code != "0")
                {
                    main.Msg = "提交会员信息出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "提交会员信息异常，" + ex.Message;
                return main;
            }
        }

        /// <summary>
        /// Starts a face payment on the device; PayMode is sent as face_enable, defaulting to 1,
        /// and channel as spay_channel. Success only sets status, and the payer's identifier is
        /// read later through PayQueryPB.
        /// </summary>
        public override MainRefMsgForPB PayIdentityPB(int PayMode = 1, string channel = "")
        {

            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                //同步数据至服务器
                FrogModelMain<FacePayData> facePay = new FrogModelMain<FacePayData>();
                FacePayData pay = new FacePayData();
                pay.face_enable = PayMode;
                pay.spay_channel = channel;
                facePay.Data = pay;


                //同步数据至服务器
                string httpUrl = "http://" + InitData.ipAddress + ":8090/pay/identify";
                string Postdata = AESEncrypt(HttpClient.SerializeObject(facePay), "utf-8", key, "");
                LogWriter.WriteLog("人脸支付请求：URL:" + httpUrl + "，Data:" + HttpClient.SerializeObject(facePay), false);
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("人脸支付响应："+ returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);

                if (serverRef.code != "0")
                {
                    main.Msg = "人脸支付出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "人脸支付异常，" + ex.Message;
                return main;
            }
        }

        /// <summary>
        /// 人脸支付查询PB
        /// </summary>
        /// <returns></returns>
        public override MainRefMsgForPB PayQueryPB()
        {
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                string httpUrl = "http://" + InitData.ipAddress + ":8090/pay/query";
                string Postdata = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog("人脸支付查询请求：URL:" + httpUrl + "，Data:{}", false);
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("人脸支付查询响应：" + returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);

                if (serverRef.code != "0")
                {
                    main.Msg = "人脸支付查询出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    // Prefers subOpenId when it is non-blank and otherwise falls back to openId: a
                    // subOpenId of " " with openId "o1" yields "o1". Msg keeps its default on
                    // success.
                    main.UidOrFaceCode = string.IsNullOrWhiteSpace(serverRef.subOpenId) ? serverRef.openId : serverRef.subOpenId;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "人脸支付查询异常，" + ex.Message;
                return main;
            }
        }


        /// <summary>
        /// 检查是否需要升级APK
        /// </summary>
        /// <param name="ApkVersion"></param>
        /// <returns></returns>
        public static void UpdateAPK(string Path, string ApkVersion, string ipAddress)
        {
            // Compares the device's version, ApkVersion, with the versionName inside the local
            // package at Path. The upload happens only when the device version is lower; for
            // example, "1.2" against "1.10" gives -1 because parts compare as integers.
            LogWriter.WriteLog("apk版本检查，传入版本号：" + ApkVersion, false);
            // Errors from reading the package or comparing versions are not caught inside this
            // method; only the upload step below has a try block.
            if (CompareVersion(ApkVersion, GetApkVersion(Path)) < 0)
            {
                LogWriter.WriteLog("升级开始...", false);
                try
                {

                    //读apk文件，下载给服务端
                    byte[] Buff = File2Bytes(Path);

                    //同步数据至服务器
                    string httpUrl = "http://" + ipAddress + "/sys/update";
                    // Unlike the device actions, this URL has no :8090 suffix, the raw bytes go
                    // through SendDataEx without AES, and the reply is parsed as plain JSON.
                    string returnjson = HttpClient.SendDataEx(ModelType.WeiXin, httpUrl, Buff, null, true, 30000, 60000);
                    ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);
                    LogWriter.WriteLog("升级响应：" +  HttpClient.SerializeObject(serverRef), false);
                    if (serverRef.code != "0")
                    {
                        LogWriter.WriteLog("升级APK出错，" + serverRef.message, false);
                    }
                }
                catch (Exception ex)
                {
                    // Upload failures are only logged; nothing reports them back to InitPB or its
                    // caller.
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
        /// Sends one recharge: the charge info's recharge_amt becomes real_amt, and the same object
        /// is wrapped as the single entry of recharges.
        /// </summary>
        public override MainRefMsgForPB VipChargePB(FrogChargeInfo Data)
        {

            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                FrogModelMain<FrogVipCharge> charge = new FrogModelMain<FrogVipCharge>();
                FrogVipCharge frogCharge = new FrogVipCharge();
                frogCharge.real_amt = Data.recharge_amt;

                // recharges is a one-element list holding the caller's own object, not a copy.
                List<FrogChargeInfo> info = new List<FrogChargeInfo>();
                info.Add(Data);

                frogCharge.recharges = info;

                charge.Data = frogCharge;

                string httpUrl = "http://" + InitData.ipAddress + ":8090/vip/recharge";
                // The URL is logged on its own here and again together with the payload in the
                // next entry.
                LogWriter.WriteLog(httpUrl, false);
                LogWriter.WriteLog("会员充值请求：URL:" + httpUrl + "，Data:" + HttpClient.SerializeObject(charge), false);
                string Postdata = AESEncrypt(HttpClient.SerializeObject(charge), "utf-8", key, "");
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("会员充值响应：" + returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);
                if (serverRef.code != "0")
                {
                    main.Msg = "发送数据出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "会员充值异常，" + ex.Message;
                return main;
            }
            }

        /// <summary>
        /// Shared by every request and reply in this class and passed explicitly into AESEncrypt
        /// and AESDecrypt; the device must use the same key and derivation to read and write the
        /// payloads.
        /// </summary>
        private static string key = "YOUR_AES_KEY";
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="toEncrypt">待加密文本</param>
        /// <param name="charset">字符编码 "utf-8"</param>
        /// <param name="key">秘钥</param>
        /// <param name="vector">矢量 "" </param>
        /// <returns></returns>
        private static string AESEncrypt(string toEncrypt, string charset, string key, string vector)
        {
            // The key text is padded with spaces to 32 characters, encoded, cut to its first 32
            // bytes, and then hashed with SHA-256 to get a 32-byte AES-256 key. Padding guarantees
            // at least 32 encoded bytes, so Array.Copy never runs short, while keys whose encoding
            // exceeds 32 bytes lose their tail before hashing.
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(charset);

            // 密钥
            byte[] byte_key = new byte[32];
            System.Array.Copy(encoding.GetBytes(key.PadRight(byte_key.Length, ' ')), byte_key, byte_key.Length);

            System.Security.Cryptography.SHA256CryptoServiceProvider sha256 = new System.Security.Cryptography.SHA256CryptoServiceProvider();
            byte_key = sha256.ComputeHash(byte_key);

            // 矢量
            byte[] byte_iv = new byte[16];
            // A null or empty vector gives a zeroed 16-byte IV; otherwise the vector is
            // space-padded to 16 characters and its first 16 encoded bytes are used.
            if (vector == null || vector.Length == 0)
            {
                System.Array.Clear(byte_iv, 0, 16);
            }
            else
            {
                System.Array.Copy(encoding.GetBytes(vector.PadRight(byte_iv.Length, ' ')), byte_iv, byte_iv.Length);
            }


            // 返回结果
            byte[] return_bytes = null;

            System.Security.Cryptography.AesCryptoServiceProvider aesAlg = new System.Security.Cryptography.AesCryptoServiceProvider();

            // CBC with PKCS7 padding: a 5-byte input becomes one 16-byte block, and a 16-byte
            // input becomes two blocks. The ciphertext is returned as Base64 text.
            aesAlg.Mode = System.Security.Cryptography.CipherMode.CBC;
            aesAlg.Padding = System.Security.Cryptography.PaddingMode.PKCS7;


            System.Security.Cryptography.ICryptoTransform encrypt = aesAlg.CreateEncryptor(byte_key, byte_iv);
            byte[] all_bytes = System.Text.Encoding.GetEncoding(charset).GetBytes(toEncrypt);
            return_bytes = encrypt.TransformFinalBlock(all_bytes, 0, all_bytes.Length);


            return System.Convert.ToBase64String(return_bytes);
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="charset"></param>
        /// <param name="key"></param>
        /// <param name="vector"></param>
        /// <returns></returns>
        private static string AESDecrypt(string txt, string charset, string key, string vector)
        {
            // Mirrors AESEncrypt's key and IV derivation exactly; any difference in key, vector or
            // charset between the two sides makes decryption fail or produce unreadable text.
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(charset);

            // 密钥
            byte[] byte_key = new byte[32];
            System.Array.Copy(encoding.GetBytes(key.PadRight(byte_key.Length, ' ')), byte_key, byte_key.Length);

            System.Security.Cryptography.SHA256CryptoServiceProvider sha256 = new System.Security.Cryptography.SHA256CryptoServiceProvider();
            byte_key = sha256.ComputeHash(byte_key);


            // 矢量
            byte[] byte_iv = new byte[16];
            if (vector == null || vector.Length == 0)
            {
                System.Array.Clear(byte_iv, 0, 16);
            }
            else
            {
                System.Array.Copy(encoding.GetBytes(vector.PadRight(byte_iv.Length, ' ')), byte_iv, byte_iv.Length);
            }


            // A reply that is not Base64 throws FormatException here, and a wrong key usually
            // surfaces as a padding CryptographicException during TransformFinalBlock; the calling
            // actions catch both and report them through Msg.
            byte[] toDecrypt = System.Convert.FromBase64String(txt);
            System.Security.Cryptography.AesCryptoServiceProvider aesAlg = new System.Security.Cryptography.AesCryptoServiceProvider();

            aesAlg.Mode = System.Security.Cryptography.CipherMode.CBC;
            aesAlg.Padding = System.Security.Cryptography.PaddingMode.PKCS7;


            // Create a decrytor to perform the stream transform.
            System.Security.Cryptography.ICryptoTransform decrypt = aesAlg.CreateDecryptor(byte_key, byte_iv);
            byte[] decrypted = decrypt.TransformFinalBlock(toDecrypt, 0, toDecrypt.Length);

            // Trailing NUL characters are removed from the decoded text before it is returned for
            // JSON parsing.
            return encoding.GetString(decrypted).TrimEnd('\0');
        }


        /// <summary>
        /// Builds a GET query from lockNum, the user name (replaced by a default when empty),
        /// posId, two fixed product labels and the local time with milliseconds, and then sends it.
        /// Every error, including a failed request, is caught and ignored.
        /// </summary>
        private static void UploadInfo(string posId, string lockNum, string User)
        {
            try
            {
                string softwareName = "慧眼识人";
                string no = lockNum;
                string username = User;
                if (string.IsNullOrEmpty(username)) username = "测试";
                string posno = posId;
                string product = "示例windows";
                string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                string url = $"http://online.example/api/online4/index?no={no}&username={username}&posno={posno}&product={softwareName}&version={product}&operdate={time}";
                GetHttpResponse(url);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Performs a synchronous GET and returns the body decoded as UTF-8; a non-success HTTP
        /// status makes GetResponse throw WebException, which UploadInfo discards.
        /// </summary>
        private static string GetHttpResponse(string url)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";
            System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
            System.IO.Stream myResponseStream = response.GetResponseStream();
            System.IO.StreamReader myStreamReader = new System.IO.StreamReader(myResponseStream, System.Text.Encoding.GetEncoding("utf-8"));
            string retString = myStreamReader.ReadToEnd();
            myStreamReader.Close();
            myResponseStream.Close();
            return retString;
        }

        /// <summary>
        /// Returns the file's bytes, or an empty array when the path does not exist; the buffer is
        /// sized from FileInfo.Length and filled by a single Read.
        /// </summary>
        private static byte[] File2Bytes(string path)
        {
            if (!System.IO.File.Exists(path))
            {
                return new byte[0];
            }
            System.IO.FileInfo fi = new System.IO.FileInfo(path);
            byte[] buff = new byte[fi.Length];
            System.IO.FileStream fs = fi.OpenRead();
            fs.Read(buff, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            return buff;
        }


        /// <summary>
        /// 获取apk版本号
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static string GetApkVersion(string path)
        {
            // An APK is a zip archive whose AndroidManifest.xml entry is compiled binary XML. The
            // entry is therefore extracted to a file of that name in the current directory, read
            // back, and parsed with AndroidXmlReader rather than a plain XML reader.
            string manifestName = "AndroidManifest.xml";

            // ZipFile.Read throws if the package is missing or is not a zip archive, and that
            // exception leaves this method.
            using (ZipFile zip = ZipFile.Read(path))
            {
                using (System.IO.Stream s = zip[manifestName].OpenReader())
                {
                    using (System.IO.FileStream streamWriter = System.IO.File.Create(manifestName, (int)s.Length))
                    {
                        byte[] content = new byte[s.Length];
                        s.Read(content, 0, content.Length);
                        streamWriter.Write(content, 0, content.Length);
                    }
                }
            }
            byte[] bufferAll = System.IO.File.ReadAllBytes(manifestName);
            // An extracted manifest with no bytes is rejected with an IOException.
            if (bufferAll.Length == 0)
            {
                throw new System.IO.IOException("Empty file");
            }

            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(bufferAll))
            {
                var reader = new AndroidXml.AndroidXmlReader(stream);

                // Walks every element and checks each of its attributes for android:versionName;
                // the first match wins, the extracted file is deleted, and the value is returned.
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case System.Xml.XmlNodeType.Element:
                            for (int i = 0; i < reader.AttributeCount; i++)
                            {
                                reader.MoveToAttribute(i);
                                if (reader.Name == "android:versionName")
                                {
                                    System.IO.File.Delete(manifestName);
                                    LogWriter.WriteLog("apk版本号：" + reader.Value,false);
                                    return reader.Value;
                                }
                            }
                            // Moves the reader back from the last attribute to its element so the
                            // next Read continues through the document.
                            reader.MoveToElement();
                            break;
                    }
                }
            }

            // When no element carries android:versionName, the fixed "1.0.0" is returned.
            return "1.0.0";
        }

        /// <summary>
        /// 对比版本号
        /// </summary>
        /// <param name="ver1"></param>
        /// <param name="ver2"></param>
        /// <returns></returns>
        private static int CompareVersion(string ver1, string ver2)
        {
            // Compares dot-separated parts as integers from the left and returns 1 if ver1 is
            // higher, -1 if it is lower, and 0 otherwise. For example, "2.0" against "1.9" gives
            // 1, and "1.2" against "1.10" gives -1.
            string[] vArray1 = ver1.Split('.');
            string[] vArray2 = ver2.Split('.');

            for (int i = 0; i < vArray1.Length; i++)
            {
                if (i < vArray2.Length)
                {
                    int vTemp1 = 0;
                    int vTemp2 = 0;
                    if (int.TryParse(vArray1[i], out vTemp1) && int.TryParse(vArray2[i], out vTemp2))
                    {
                        if (vTemp1 > vTemp2)
                            return 1;
                        else if (vTemp1 < vTemp2)
                            return -1;
                    }
                    else
                    {
                        // If either part at this position is not an integer, ver1 counts as lower:
                        // "1.a" against "1.0" gives -1, which makes UpdateAPK upload.
                        return -1;
                    }
                }
                else
                {
                    // Reached when ver1 has more parts and all shared parts were equal, so "1.2.1"
                    // against "1.2" gives 1.
                    return 1;
                }
            }
            // Reached when every part of ver1 matched and ver2 has at least as many parts, so
            // "1.2" against "1.2.5" also gives 0 and no upload happens.
            return 0;
        }


        public override MainRefMsgForPB ClearVipDataPB()
        {
            // Same request pattern as ClearDataPB but targets /sys/clear/vip, with its own log and
            // error prefixes.
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                //同步数据至服务器
                string httpUrl = "http://" + InitData.ipAddress + ":8090/sys/clear/vip";
                string Postdata = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog("清会员请求：URL:" + httpUrl + "，Data:{}", false);
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("清会员响应：" + returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);

                if (serverRef.code != "0")
                {
                    main.Msg = "清会员出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "清会员异常，" + ex.Message;
                return main;
            }
        }

        public override MainRefMsgForPB ClearListDataPB()
        {
            // Same request pattern as ClearDataPB but targets /sys/clear/list, with its own log
            // and error prefixes.
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                //同步数据至服务器
                string httpUrl = "http://" + InitData.ipAddress + ":8090/sys/clear/list";
                string Postdata = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog("清明细请求：URL:" + httpUrl + "，Data:{}", false);
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("清明细响应：" + returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);

                if (serverRef.code != "0")
                {
                    main.Msg = "清明细出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "清明细异常，" + ex.Message;
                return main;
            }
        }

        public override MainRefMsgForPB FaceDisablePB()
        {
            // Posts an encrypted empty object to /sys/face/disable; the log labels describe
            // greying out the face button on the device, and success clears Msg.
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                //同步数据至服务器
                string httpUrl = "http://" + InitData.ipAddress + ":8090/sys/face/disable";
                string Postdata = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog("刷脸按钮置灰请求：URL:" + httpUrl + "，Data:{}", false);
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("刷脸按钮置灰响应：" + returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);

                if (serverRef.code != "0")
                {
                    main.Msg = "刷脸按钮置灰出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "刷脸按钮置灰异常，" + ex.Message;
                return main;
            }
        }

        public override MainRefMsgForPB FaceCodeCleanPB()
        {
            // Posts an encrypted empty object to /sys/face/clean; the log labels describe
            // resetting the payment code, and success clears Msg.
            MainRefMsgForPB main = new MainRefMsgForPB();
            main.status = false;

            try
            {
                //同步数据至服务器
                string httpUrl = "http://" + InitData.ipAddress + ":8090/sys/face/clean";
                string Postdata = AESEncrypt("{}", "utf-8", key, "");
                LogWriter.WriteLog("重置付款码请求：URL:" + httpUrl + "，Data:{}", false);
                string returnjson = HttpClient.SendData(ModelType.WeiXin, httpUrl, Postdata, null, true, 30000, 60000);
                returnjson = AESDecrypt(returnjson, "utf-8", key, "");
                LogWriter.WriteLog("重置付款码响应：" + returnjson, false);
                ServerRefModel serverRef = HttpClient.DeserializeObject<ServerRefModel>(returnjson);

                if (serverRef.code != "0")
                {
                    main.Msg = "重置付款码出错，" + serverRef.message;
                }
                else
                {
                    main.status = true;
                    main.Msg = string.Empty;
                }

                return main;
            }
            catch (Exception ex)
            {
                main.Msg = "重置付款码异常，" + ex.Message;
                return main;
            }
        }
    }
}
