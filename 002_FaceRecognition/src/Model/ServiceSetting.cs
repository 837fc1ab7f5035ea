/*
 * Defines holders for settings and member data, plus FaceInitInfo's helpers that turn string
 * dictionaries into typed settings. The Get...ParamName methods each build a fresh list of key
 * names. DicToInitData and DicToSettingData read matching keys from a caller's dictionary, copy
 * each string they find onto one property and leave the rest unset. ServiceSettingData resets an
 * out-of-range TimeSpace to 30, and VipAndSetData starts with picture download on and device-only
 * fetch off. No method here keeps state between calls, and each conversion returns a new object.
 */
using System.Collections.Generic;
using System.Data;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 管家端和会员端会员消息提示数据
    /// </summary>
    internal class VipAndSetData
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        internal VipData VipData { get; set; }

        /// <summary>
        /// 配置信息
        /// </summary>
        internal FaceSettingData FaceSettingData { get; set; }

        /// <summary>
        /// 是否下载图片
        /// </summary>
        private bool isDownLoadPic = true;

        /// <summary>
        /// 是否下载图片
        /// </summary>
        internal bool IsDownLoadPic { get => isDownLoadPic; set => isDownLoadPic = value; }

        /// <summary>
        /// 是否只获取设备数据
        /// </summary>
        private bool isGetOne = false;

        /// <summary>
        /// 是否只获取设备数据
        /// </summary>
        internal bool IsGetOne { get => isGetOne; set => isGetOne = value; }
    }

    /// <summary>
    /// 人脸服务设置数据
    /// </summary>
    public class ServiceSettingData
    {
        /// <summary>
        /// 模型类型
        /// </summary>
        public ModelType ModelType { get; set; }

        /// <summary>
        /// 访问预地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 访问预地址2
        /// </summary>
        public string Url2 { get; set; }

        /// <summary>
        /// 访问预地址3
        /// </summary>
        public string Url3 { get; set; }

        /// <summary>
        /// 账号（商户号）
        /// </summary>
        public string Acc { get; set; }

        /// <summary>
        /// 账号密钥（店铺号）
        /// </summary>
        public string Pwd { get; set; }

        /// <summary>
        /// 设备号（火星号）
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        public DeviceType DeviceType { get; set; }

        /// <summary>
        /// Starts at 30, so an instance that never sets TimeSpace reads 30, the same value the
        /// setter falls back to.
        /// </summary>
        private int timeSpace = 30;
        /// <summary>
        /// 间隔时间
        /// </summary>
        public int TimeSpace
        {
            get => timeSpace;
            set
            {
                // The range is 1 to 86400 inclusive: 86400 is kept, while 86401 or 0 becomes 30
                // rather than the nearest bound, so the stored value does not show whether the
                // input was rejected.
                if (value >= 1 && value <= 3600 * 24) //1秒--24小时
                    timeSpace = value;
                else
                    timeSpace = 30; //Default
            }
        }

        /// <summary>
        /// 分店编号
        /// </summary>
        public string BranchNo { get; set; }

        /// <summary>
        /// 其他数据
        /// </summary>
        public object OtherData { get; set; }

        /// <summary>
        /// 店铺号
        /// </summary>
        public string ShopId { get; set; }
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    public class SettingData
    {

        /// <summary>
        /// 分店参数集
        /// </summary>
        public Dictionary<string, string> BranchSettingData { get; set; }

        /// <summary>
        /// 系统参数集
        /// </summary>
        public Dictionary<string, string> SystemSettingData { get; set; }

    }

    /// <summary>
    /// 设置数据
    /// </summary>
    public class SettingDataKey
    {
        /// <summary>
        /// 分店参数集
        /// </summary>
        public List<string> BranchSettingDataKey { get; set; }

        /// <summary>
        /// 系统参数集
        /// </summary>
        public List<string> SystemSettingDataKey { get; set; }

    }

    /// <summary>
    /// 会员数据
    /// </summary>
    public class VipData
    {
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string VipName { get; set; }

        /// <summary>
        /// 会员图片地址
        /// </summary>
        public string PicUrl { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string phone { get; set; }
        /// <summary>
        /// 区号
        /// </summary>
        public string areacode { get; set; }


        /// <summary>
        /// 会员分类id
        /// </summary>
        public string personTypeId { get; set; }
    }

    /// <summary>
    /// 储值卡数据
    /// </summary>
    public class SAVData
    {
        /// <summary>
        /// 卡片ID
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 卡余额
        /// </summary>
        public string Amt { get; set; }

        /// <summary>
        /// 其他数据
        /// </summary>
        public DataTable OtherData { get; set; }
    }

    /// <summary>
    /// 人脸操作初始化参数
    /// </summary>
    public class FaceInitInfo
    {
        /// <summary>
        /// Property names match the key strings that DicToInitData looks up and GetFrogParamName
        /// lists. These three must be kept in step by hand, since nothing ties the strings to the
        /// properties.
        /// </summary>
        public string wzf_appid { get; set; }


        public string wzf_mch_id { get; set; }


        public string wzf_sub_mch_id { get; set; }


        public string wzf_paternerkey { get; set; }


        public string wzf_wxpay_serverip { get; set; }


        public string branchNo { get; set; }


        public string branchName { get; set; }


        public string posId { get; set; }


        public string dbHost { get; set; }


        public string dbPort { get; set; }


        public string dbName { get; set; }


        public string dbUser { get; set; }


        public string dbPwd { get; set; }


        public string computer_name { get; set; }


        public string app_version { get; set; }


        public string lockNum { get; set; }


        public string GrantUser { get; set; }


        public string evmetor_pay_id { get; set; }


        public string pay_sub_appid { get; set; }

        /// <summary>
        /// 获取just类型的参数名集
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetDeviceType()
        {
            // Returns a new list on every call, so a caller may add to or change it without
            // affecting later calls.
            var datalist = new List<string>();
            datalist.Add("DeviceType");


            return datalist;
        }

        /// <summary>
        /// 获取设置类just类型的参数名集
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetSettingParamName()
        {
            // DicToSettingData reads these seven keys plus ComPort, which this list does not name.
            var datalist = new List<string>();
            datalist.Add("DeviceType");
            datalist.Add("ipAddress");
            datalist.Add("appid");
            datalist.Add("SN");
            datalist.Add("memberTemplateId");
            datalist.Add("bossHelperMerchantId");
            datalist.Add("pid");

            return datalist;
        }

        /// <summary>
        /// 获取Frog just类型的参数名集
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetFrogParamName()
        {
            // The nineteen names match, in the same order, the keys DicToInitData reads and the
            // properties of FaceInitInfo.
            var datalist = new List<string>();
            datalist.Add("wzf_appid");
            datalist.Add("wzf_mch_id");
            datalist.Add("wzf_sub_mch_id");
            datalist.Add("wzf_paternerkey");
            datalist.Add("wzf_wxpay_serverip");
            datalist.Add("branchNo");
            datalist.Add("branchName");
            datalist.Add("posId");
            datalist.Add("dbHost");
            datalist.Add("dbPort");
            datalist.Add("dbName");
            datalist.Add("dbUser");
            datalist.Add("dbPwd");
            datalist.Add("computer_name");
            datalist.Add("app_version");
            datalist.Add("lockNum");
            datalist.Add("GrantUser");
            //Just锁没有这两个参数
            datalist.Add("evmetor_pay_id");
            datalist.Add("pay_sub_appid");

            return datalist;
        }

        /// <summary>
        /// 获取Dragonfly just类型的参数名集D900、E300锁适应
        /// </summary>
        /// <returns></returns>
        internal static List<string> GetDragonflyParamName()
        {
            // Only three of FaceInitInfo's keys. A FaceInitInfo built by DicToInitData from a
            // dictionary holding just these has every other property null.
            var datalist = new List<string>();
            datalist.Add("posId");
            datalist.Add("lockNum");
            datalist.Add("GrantUser");

            return datalist;
        }

        /// <summary>
        /// 字典转FaceInitInfo
        /// </summary>
        /// <param name="paramDic"></param>
        /// <returns></returns>
        internal static FaceInitInfo DicToInitData(Dictionary<string, string> paramDic)
        {
            // Created before the null check, so a null or empty dictionary still yields a non-null
            // FaceInitInfo whose properties are all null.
            FaceInitInfo faceInitInfo = new FaceInitInfo();

            // The null check lets callers pass a missing dictionary; without it TryGetValue would
            // throw a NullReferenceException.
            if (paramDic != null && paramDic.Count > 0)
            {
                string str = string.Empty;
                // TryGetValue uses the dictionary's own comparer, so with the default ordinal
                // comparer the case must match exactly; "WZF_APPID" would be missed and wzf_appid
                // left null.
                if (paramDic.TryGetValue("wzf_appid", out str))
                {
                    // The value is stored as is: an empty string becomes an empty property rather
                    // than null, and no trimming or format check happens.
                    faceInitInfo.wzf_appid = str;
                }

                str = string.Empty;
                // Each block below repeats the same pattern for one key: look it up and assign
                // only on a hit, so a missing key leaves that property at its default.
                if (paramDic.TryGetValue("wzf_mch_id", out str))
                {
                    faceInitInfo.wzf_mch_id = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("wzf_sub_mch_id", out str))
                {
                    faceInitInfo.wzf_sub_mch_id = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("wzf_paternerkey", out str))
                {
                    faceInitInfo.wzf_paternerkey = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("wzf_wxpay_serverip", out str))
                {
                    faceInitInfo.wzf_wxpay_serverip = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("branchNo", out str))
                {
                    faceInitInfo.branchNo = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("branchName", out str))
                {
                    faceInitInfo.branchName = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("posId", out str))
                {
                    faceInitInfo.posId = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("dbHost", out str))
                {
                    faceInitInfo.dbHost = str;
                }

                str = string.Empty;
                // dbPort is kept as a string, and nothing checks that it is numeric, so "abc" is
                // stored unchanged.
                if (paramDic.TryGetValue("dbPort", out str))
                {
                    faceInitInfo.dbPort = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("dbName", out str))
                {
                    faceInitInfo.dbName = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("dbUser", out str))
                {
                    faceInitInfo.dbUser = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("dbPwd", out str))
                {
                    faceInitInfo.dbPwd = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("computer_name", out str))
                {
                    faceInitInfo.computer_name = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("app_version", out str))
                {
                    faceInitInfo.app_version = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("lockNum", out str))
                {
                    faceInitInfo.lockNum = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("GrantUser", out str))
                {
                    faceInitInfo.GrantUser = str;
                }

                str = string.Empty;
                // When the dictionary lacks these last two keys, the properties simply stay null;
                // no error is raised and no default is applied.
                if (paramDic.TryGetValue("evmetor_pay_id", out str))
                {
                    faceInitInfo.evmetor_pay_id = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("pay_sub_appid", out str))
                {
                    faceInitInfo.pay_sub_appid = str;
                }
            }

            // Returns a new object every time; the input dictionary is only read, never changed.
            return faceInitInfo;
        }

        /// <summary>
        /// 字典转SettingData
        /// </summary>
        /// <param name="paramDic"></param>
        /// <returns></returns>
        internal static SettingDataNew DicToSettingData(Dictionary<string, string> paramDic)
        {
            // As in DicToInitData, a null or empty dictionary yields a new SettingDataNew with
            // none of these properties assigned here.
            SettingDataNew settingData = new SettingDataNew();

            if (paramDic != null && paramDic.Count > 0)
            {
                string str = string.Empty;
                // Keys map to properties whose names differ in case: "SN" goes to Sn, "appid" to
                // AppId and "pid" to Pid. The dictionary must therefore contain the key strings,
                // not the property names.
                if (paramDic.TryGetValue("DeviceType", out str))
                {
                    settingData.DeviceType = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("ipAddress", out str))
                {
                    settingData.ipAddress = str;
                }

                str = string.Empty;
                // ComPort is read here even though GetSettingParamName does not include it; it is
                // copied only if the caller's dictionary already holds that key.
                if (paramDic.TryGetValue("ComPort", out str))
                {
                    settingData.ComPort = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("SN", out str))
                {
                    // For example, a dictionary {"SN": "A1", "pid": "7"} yields Sn = "A1" and Pid
                    // = "7", with the other properties left as SettingDataNew set them.
                    settingData.Sn = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("memberTemplateId", out str))
                {
                    settingData.MemberTemplateId = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("appid", out str))
                {
                    settingData.AppId = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("bossHelperMerchantId", out str))
                {
                    settingData.BossHelperMerchantId = str;
                }

                str = string.Empty;
                if (paramDic.TryGetValue("pid", out str))
                {
                    settingData.Pid = str;
                }
            }
            // Each value is copied unparsed, so DeviceType arrives as the dictionary's string and
            // any conversion is left to whoever reads the result.
            return settingData;
        }
    }
}
