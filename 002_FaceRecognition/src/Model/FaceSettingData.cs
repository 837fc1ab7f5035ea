/*
 * Holds face-recognition module settings and moves them between objects and string-keyed parameter
 * dictionaries. DicToSettingData builds a fresh instance from both the system keys and the branch
 * keys: it turns text codes into the model and device enums, forces the device type for two model
 * types, and adds a trailing slash to URLs. BranchSettingDataToDic writes the seven branch keys
 * back, encoding the device type as "1" to "5". UpdateBranchSettingData applies a partial
 * dictionary of those keys to an existing instance. Five sign-in token properties each have their
 * own lock object, so threads can read and replace different tokens independently.
 */
using FaceRecognition.Common;
using FaceRecognition.Model.ReadSense;
using System.Collections.Generic;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 人脸识别模块配置参数
    /// </summary>
    public class FaceSettingData
    {
        /// <summary>
        /// 人脸模块名
        /// </summary>
        internal ModelType ModelType { get; set; }
        /// <summary>
        /// 服务器地址
        /// </summary>
        internal string Url { get; set; }
        /// <summary>
        /// 备用服务器地址
        /// </summary>
        internal string Url2 { get; set; }
        /// <summary>
        /// 备用服务器地址2
        /// </summary>
        internal string Url3 {get;set;}
        /// <summary>
        /// 服务器帐号
        /// </summary>
        internal string Acc { get; set; }
        /// <summary>
        /// 服务器密码
        /// </summary>
        internal string Pwd { get; set; }
        /// <summary>
        /// 店铺号
        /// </summary>
        internal string ShopId { get; set; }
        /// <summary>
        /// 设备号
        /// </summary>
        internal string DeviceId { get; set; }
        /// <summary>
        /// 识虹智能门店key
        /// </summary>
        internal string FaceKey { get; set; }
        /// <summary>
        /// 识虹智能门店密钥
        /// </summary>
        internal string FaceSecret { get; set; }
        /// <summary>
        /// 摄像头种类
        /// </summary>
        internal DeviceType DeviceType { get; set; }
        /// <summary>
        /// 人脸识别时间间隔
        /// </summary>
        private int timeSpace = 30;
        /// <summary>
        /// Values from 1 to 86400 (60*60*24) are stored. Any other value, including 0 or a
        /// negative, resets the field to 30 and does not keep the previous value. For example, 45
        /// is stored as 45, and 90000 becomes 30.
        /// </summary>
        internal int TimeSpace
        {
            get { return timeSpace; }
            set
            {
                if (value >= 1 && value <= 60 * 60 * 24)
                {
                    timeSpace = value;
                }
                else
                {
                    timeSpace = 30;
                }
            }
        }
        /// <summary>
        /// 会员分组ID
        /// </summary>
        internal string VipGroupId { get; set; }

        /// <summary>
        /// 识别云 Token
        /// </summary>
        private object _rsSignDataLock = new object();
        private Model.ReadSense.SignInData _rsSignData = null;
        /// <summary>
        /// The lock covers only reading and replacing the reference. The SignInData object that is
        /// returned is shared, and changes to its fields are not synchronised.
        /// </summary>
        internal Model.ReadSense.SignInData RsSignData
        {
            get { lock (_rsSignDataLock) { return _rsSignData; } }
            set { lock (_rsSignDataLock) { _rsSignData = value; } }
        }

        private object _rsLigSignDataLock = new object();
        private Model.ReadSense.SignInData _rsLigSignData = null;
        /// <summary>
        /// This second SignInData slot follows the same pattern with a separate lock, so it never
        /// blocks RsSignData.
        /// </summary>
        internal Model.ReadSense.SignInData RsLigSignData
        {
            get { lock (_rsLigSignDataLock) { return _rsLigSignData; } }
            set { lock (_rsLigSignDataLock) { _rsLigSignData = value; } }
        }


        private object _rnSignDataLock = new object();
        private FaceRecognition.Model.Reconova.RnTokenData _rnSignData = null;
        /// <summary>
        /// Same reference-level locking pattern, here for the RnTokenData slot.
        /// </summary>
        internal FaceRecognition.Model.Reconova.RnTokenData RnSignData
        {
            get { lock (_rnSignDataLock) { return _rnSignData; } }
            set { lock (_rnSignDataLock) { _rnSignData = value; } }
        }

        private object _dgSignDataLock = new object();
        private FaceRecognition.Model.DeepGlint.DgTokenData _dgSignData = null;
        /// <summary>
        /// Same reference-level locking pattern, here for the DgTokenData slot.
        /// </summary>
        internal FaceRecognition.Model.DeepGlint.DgTokenData DgSignData
        {
            get { lock (_dgSignDataLock) { return _dgSignData; } }
            set { lock (_dgSignDataLock) { _dgSignData = value; } }
        }

        private object _microCameraSigninLock = new object();
        private FaceRecognition.Model.ReadSense.SignInDataV2 _MicroCameraSignin = null;
        /// <summary>
        /// Same pattern for the SignInDataV2 slot. Reaching its token still means walking
        /// data.user, which can be null at each level.
        /// </summary>
        internal FaceRecognition.Model.ReadSense.SignInDataV2 MicroCameraSignin
        {
            get { lock (_microCameraSigninLock) { return _MicroCameraSignin; } }
            set { lock (_microCameraSigninLock) { _MicroCameraSignin = value; } }
        }
        /// <summary>
        /// 获取系统参数名称
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetSystemParamName()
        {
            // All five keys are read by DicToSettingData. Url3 has no key in either list and is
            // never set by that converter.
            List<string> nameList = new List<string>();
            nameList.Add("face_model_type");
            nameList.Add("face_url");
            nameList.Add("face_url2");
            nameList.Add("face_acc");
            nameList.Add("face_pwd");

            return nameList;
        }

        /// <summary>
        /// 获取门店设备参数名称
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetBranchParamName()
        {
            // These seven keys are the same set that BranchSettingDataToDic writes for a non-null
            // instance and that UpdateBranchSettingData recognises.
            List<string> nameList = new List<string>();
            nameList.Add("face_device_id");
            nameList.Add("face_time_space");
            nameList.Add("face_device_type");
            nameList.Add("face_shop_id");
            nameList.Add("face_vip_group_id");
            nameList.Add("face_Secret");
            nameList.Add("face_Key");

            return nameList;
        }

        /// <summary>
        /// 系统配置表（系统级别的，只读不写）
        /// </summary>
        /// <param name="paramDic"></param>
        /// <returns></returns>
        internal static FaceSettingData DicToSettingData(Dictionary<string, string> paramDic)
        {
            // Always returns a new instance. For a null or empty dictionary, nothing below runs:
            // ModelType and DeviceType keep their enum defaults, TimeSpace stays 30, and every
            // string stays null. The explicit NONE and empty-URL fallbacks apply only when the
            // dictionary has at least one entry.
            FaceSettingData settingData = new FaceSettingData();
            if (paramDic != null && paramDic.Count > 0)
            {
                string temp = string.Empty;
                if (paramDic.TryGetValue("face_model_type", out temp))
                {
                    // Matching ignores case and surrounding spaces, and each model accepts either
                    // its number or its name. For example, " ReadSense " becomes "readsense" and
                    // maps to ReadSense. "weixin" has no numeric alias, and an unknown code such
                    // as "4" gives NONE.
                    temp = temp.Trim().ToLower();
                    if (temp == "1" || temp == "readsense")
                    {
                        settingData.ModelType = ModelType.ReadSense;
                    }
                    else if (temp == "2" || temp == "reconova")
                    {
                        settingData.ModelType = ModelType.Reconova;
                    }
                    else if (temp == "3" || temp == "deepglint")
                    {
                        settingData.ModelType = ModelType.DeepGlint;
                    }
                    else if (temp == "weixin")
                    {
                        settingData.ModelType = ModelType.WeiXin;
                    }
                    else
                    {
                        settingData.ModelType = ModelType.NONE;
                    }
                }
                else
                {
                    settingData.ModelType = ModelType.NONE;
                }
                temp = string.Empty;
                if (paramDic.TryGetValue("face_url", out temp))
                {
                    if (!temp.EndsWith("/"))
                    {
                        temp += "/";
                    }
                    settingData.Url = temp;
                }
                else
                {
                    settingData.Url = string.Empty;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("face_url2", out temp))
                {
                    if (!temp.EndsWith("/"))
                    {
                        temp += "/";
                    }
                    settingData.Url2 = temp;
                }
                else
                {
                    settingData.Url2 = string.Empty;
                }

                temp = string.Empty;
                // The assignment happens whether or not the key exists, and TryGetValue sets the
                // out value to null on a miss, so a missing key leaves Acc null.
                paramDic.TryGetValue("face_acc", out temp);
                settingData.Acc = temp;

                temp = string.Empty;
                paramDic.TryGetValue("face_pwd", out temp);
                settingData.Pwd = temp;

                temp = string.Empty;
                paramDic.TryGetValue("face_time_space", out temp);
                // The current TimeSpace, 30 on a new instance, is passed as the fallback, and the
                // result then goes through the setter's 1 to 86400 range check.
                settingData.TimeSpace = SISString.TryInt(temp, settingData.TimeSpace);

                temp = string.Empty;
                paramDic.TryGetValue("face_device_id", out temp);
                settingData.DeviceId = temp;

                temp = string.Empty;
                paramDic.TryGetValue("face_Secret", out temp);
                settingData.FaceSecret = temp;

                temp = string.Empty;
                paramDic.TryGetValue("face_Key", out temp);
                settingData.FaceKey = temp;


                temp = string.Empty;
                // The device type depends on ModelType, which was set above, so the model block
                // must run first. Reconova always gets qiangji and DeepGlint always gets
                // DeepGlint, whatever face_device_type says. Other models map the trimmed code:
                // "1" to qiangji, "2" to dianji, "3" to microcamera, "4" to microcameraV2 and "5"
                // to WXFrog. A missing key becomes "" and, like any unknown code, falls to
                // qiangji. For example, model "1" with device " 3" gives microcamera.
                if (settingData.ModelType == ModelType.Reconova)
                {
                    settingData.DeviceType = DeviceType.qiangji;
                }
                else if (settingData.ModelType == ModelType.DeepGlint)
                {
                    settingData.DeviceType = DeviceType.DeepGlint;
                }
                else
                {
                    paramDic.TryGetValue("face_device_type", out temp);
                    switch ((temp ?? string.Empty).Trim())
                    {
                        case "1":
                            settingData.DeviceType = DeviceType.qiangji;
                            break;
                        case "2":
                            settingData.DeviceType = DeviceType.dianji;
                            break;
                        case "3":
                            settingData.DeviceType = DeviceType.microcamera;
                            break;
                        case "4":
                            settingData.DeviceType = DeviceType.microcameraV2;
                            break;
                        case "5":
                            settingData.DeviceType = DeviceType.WXFrog;
                            break;
                        default:
                            settingData.DeviceType = DeviceType.qiangji;
                            break;
                    }
                }
                // A missing key leaves ShopId, and likewise VipGroupId below, null.
                temp = string.Empty;
                paramDic.TryGetValue("face_shop_id", out temp);
                settingData.ShopId = temp;

                temp = string.Empty;
                paramDic.TryGetValue("face_vip_group_id", out temp);
                settingData.VipGroupId = temp;
            }
            return settingData;
        }
        /// <summary>
        /// 门店配置数据
        /// </summary>
        /// <param name="settingData"></param>
        /// <returns></returns>
        internal static Dictionary<string, string> BranchSettingDataToDic(FaceSettingData settingData)
        {
            // A non-null instance produces seven keys, and null strings are written as "" so every
            // value is non-null. The device-type switch reverses the reading map, but
            // DeviceType.DeepGlint has no case of its own and is written as "1", which reads back
            // as qiangji unless the model type forces it.
            Dictionary<string, string> paramDic = new Dictionary<string, string>();
            if (settingData != null)
            {
                paramDic.Add("face_time_space", settingData.TimeSpace.ToString());
                paramDic.Add("face_device_id", settingData.DeviceId != null ? settingData.DeviceId : "");
                string temp = string.Empty;
                switch (settingData.DeviceType)
                {
                    case DeviceType.qiangji:
                        temp = "1";
                        break;
                    case DeviceType.dianji:
                        temp = "2";
                        break;
                    case DeviceType.microcamera:
                        temp = "3";
                        break;
                    case DeviceType.microcameraV2:
                        temp = "4";
                        break;
                    case DeviceType.WXFrog:
                        temp = "5";
                        break;
                    default:
                        temp = "1";
                        break;
                }
                paramDic.Add("face_device_type", temp);

                paramDic.Add("face_shop_id", settingData.ShopId != null ? settingData.ShopId : "");
                paramDic.Add("face_vip_group_id", settingData.VipGroupId != null ? settingData.VipGroupId : "");

                paramDic.Add("face_Secret", settingData.FaceSecret != null ? settingData.FaceSecret : string.Empty);
                paramDic.Add("face_Key", settingData.FaceKey != null ? settingData.FaceKey : string.Empty);
            }
            else
            {
                // A null instance yields six keys with no face_time_space. Its device code "0" is
                // unknown to both readers, which turn it into qiangji.
                paramDic.Add("face_device_id", "");
                paramDic.Add("face_device_type", "0");
                paramDic.Add("face_shop_id", "");
                paramDic.Add("face_vip_group_id", "");
                paramDic.Add("face_Secret", "");
                paramDic.Add("face_Key", "");
            }
            return paramDic;
        }
        /// <summary>
        /// 更新门店设置参数
        /// </summary>
        /// <param name="data"></param>
        internal void UpdateBranchSettingData(Dictionary<string, string> data)
        {
            // Only the seven recognised keys change anything, and other keys are ignored.
            // Properties whose keys are absent keep their current values, and each applied value
            // is trimmed. Unlike DicToSettingData, the device type here is not forced by
            // ModelType. For example, {"face_device_type":"2"} sets dianji even on a Reconova
            // instance.
            if (data != null && data.Count > 0)
            {
                string temp;
                foreach (KeyValuePair<string, string> item in data)
                {
                    if (item.Key == "face_device_id")
                    {
                        temp = item.Value.Trim();
                        this.DeviceId = temp;
                    }
                    else if (item.Key == "face_time_space")
                    {
                        temp = item.Value.Trim();
                        // The current backing value is passed as the fallback, and the result
                        // still passes through the setter's range check.
                        this.TimeSpace = SISString.TryInt(temp, this.timeSpace);
                    }
                    else if (item.Key == "face_device_type")
                    {
                        temp = item.Value.Trim();
                        // Uses the same code table as DicToSettingData's unforced branch, with
                        // qiangji for any other code.
                        switch (temp)
                        {
                            case "1":
                                this.DeviceType = DeviceType.qiangji;
                                break;
                            case "2":
                                this.DeviceType = DeviceType.dianji;
                                break;
                            case "3":
                                this.DeviceType = DeviceType.microcamera;
                                break;
                            case "4":
                                this.DeviceType = Model.DeviceType.microcameraV2;
                                break;
                            case "5":
                                this.DeviceType = Model.DeviceType.WXFrog;
                                break;
                            default:
                                this.DeviceType = DeviceType.qiangji;
                                break;
                        }
                    }
                    else if (item.Key == "face_shop_id")
                    {
                        this.ShopId = item.Value.Trim();
                    }
                    else if (item.Key == "face_vip_group_id")
                    {
                        this.VipGroupId = item.Value.Trim();
                    }
                    else if (item.Key == "face_Secret")
                    {
                        this.FaceSecret = item.Value.Trim();
                    }
                    else if (item.Key == "face_Key")
                    {
                        this.FaceKey = item.Value.Trim();
                    }
                    else
                    { }
                }
            }
        }
    }
}
