/*
 * Holds two groups of string settings: a large set in FaceInitInfoForPB and a small device set in
 * SettingDataNew. Static helpers return the parameter keys for each group, and the two DicTo…
 * converters copy values found under those same keys from a string dictionary into a new object.
 * The key text is the only link between a list and its converter, so a key added to a list must
 * also be read by the matching converter, with identical spelling and case, before its value
 * reaches a property. Nothing is parsed, trimmed or validated here, so every value arrives exactly
 * as stored.
 */
using FaceRecognition.Common;
using FaceRecognition.Model.ReadSense;
using System.Collections.Generic;

namespace FaceRecognition.Model
{
    /// <summary>
    /// All twenty properties are plain strings, so values that look numeric, such as dbPort or
    /// lockNum, stay text. A property with no matching key stays null.
    /// </summary>
    public class FaceInitInfoForPB
    {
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

        public string ipAddress { get; set; }

        public string evmetor_pay_id { get; set; }

        public string pay_sub_appid { get; set; }

        /// <summary>
        /// Builds a new list on each call, so a caller can add to or clear the result without
        /// affecting later calls.
        /// </summary>
        internal static List<string> GetDeviceType()
        {
            List<string> nameList = new List<string>();
            nameList.Add("DeviceType");
            return nameList;
        }

        /// <summary>
        /// These three keys are the only ones DicToSettingData reads. Order does not matter,
        /// because the converter looks up each key by name.
        /// </summary>
        internal static List<string> GetSettingParamName()
        {
            List<string> nameList = new List<string>();
            nameList.Add("DeviceType");
            nameList.Add("ipAddress");
            nameList.Add("ComPort");
            return nameList;
        }

        /// <summary>
        /// Returns twenty keys, one for each property of FaceInitInfoForPB. They are spelled
        /// exactly as DicToInitData looks them up, so a dictionary filled from this list can
        /// populate every property.
        /// </summary>
        internal static List<string> GetFrogParamName()
        {
            List<string> nameList = new List<string>();
            nameList.Add("wzf_appid");
            nameList.Add("wzf_mch_id");
            nameList.Add("wzf_sub_mch_id");
            nameList.Add("wzf_paternerkey");
            nameList.Add("wzf_wxpay_serverip");

            nameList.Add("branchNo");
            nameList.Add("branchName");
            nameList.Add("posId");

            nameList.Add("dbHost");
            nameList.Add("dbPort");
            nameList.Add("dbName");
            nameList.Add("dbUser");
            nameList.Add("dbPwd");

            nameList.Add("computer_name");
            nameList.Add("app_version");

            nameList.Add("lockNum");
            nameList.Add("GrantUser");

            nameList.Add("ipAddress");

            nameList.Add("evmetor_pay_id");

            nameList.Add("pay_sub_appid");

            return nameList;
        }

        /// <summary>
        /// A three-key subset of GetFrogParamName. If a dictionary holds only these keys,
        /// DicToInitData fills posId, lockNum and GrantUser, and the other seventeen properties
        /// stay null.
        /// </summary>
        internal static List<string> GetDragonflyParamName()
        {
            List<string> nameList = new List<string>();

            nameList.Add("posId");
            nameList.Add("lockNum");
            nameList.Add("GrantUser");
            return nameList;
        }

        /// <summary>
        /// Always returns a new object, never null. A null or empty dictionary gives an object
        /// whose properties are all null. Each key is read on its own, and a missing key leaves its
        /// property null rather than empty. For example, {"posId":"03","dbPort":" 1433"} yields
        /// posId "03" and dbPort " 1433", with the space kept, and everything else null. Key
        /// matching follows the dictionary's own comparer, which is case-sensitive for a default
        /// Dictionary.
        /// </summary>
        internal static FaceInitInfoForPB DicToInitData(Dictionary<string, string> paramDic)
        {
            FaceInitInfoForPB settingData = new FaceInitInfoForPB();
            if (paramDic != null && paramDic.Count > 0)
            {
                string temp = string.Empty;
                if (paramDic.TryGetValue("wzf_appid", out temp))
                {
                    settingData.wzf_appid = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("wzf_mch_id", out temp))
                {
                    settingData.wzf_mch_id = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("wzf_sub_mch_id", out temp))
                {
                    settingData.wzf_sub_mch_id = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("wzf_paternerkey", out temp))
                {
                    settingData.wzf_paternerkey = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("wzf_wxpay_serverip", out temp))
                {
                    settingData.wzf_wxpay_serverip = temp;
                }
                
                temp = string.Empty;
                if (paramDic.TryGetValue("branchNo", out temp))
                {
                    settingData.branchNo = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("branchName", out temp))
                {
                    settingData.branchName = temp;
                }
                
                temp = string.Empty;
                if (paramDic.TryGetValue("posId", out temp))
                {
                    settingData.posId = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("dbHost", out temp))
                {
                    settingData.dbHost = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("dbPort", out temp))
                {
                    settingData.dbPort = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("dbName", out temp))
                {
                    settingData.dbName = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("dbUser", out temp))
                {
                    settingData.dbUser = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("dbPwd", out temp))
                {
                    settingData.dbPwd = temp;
                }
                
                temp = string.Empty;
                if (paramDic.TryGetValue("computer_name", out temp))
                {
                    settingData.computer_name = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("app_version", out temp))
                {
                    settingData.app_version = temp;
                }

                
                temp = string.Empty;
                if (paramDic.TryGetValue("lockNum", out temp))
                {
                    settingData.lockNum = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("GrantUser", out temp))
                {
                    settingData.GrantUser = temp;
                }

               

                temp = string.Empty;
                if (paramDic.TryGetValue("ipAddress", out temp))
                {
                    settingData.ipAddress = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("evmetor_pay_id", out temp))
                {
                    settingData.evmetor_pay_id = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("pay_sub_appid", out temp))
                {
                    settingData.pay_sub_appid = temp;
                }
            }
            return settingData;
        }

        /// <summary>
        /// Uses the same pattern as DicToInitData but fills only DeviceType, ipAddress and ComPort
        /// of a new SettingDataNew. The other five properties are always null in the result, and a
        /// null or empty dictionary gives an object with all eight properties null.
        /// </summary>
        internal static SettingDataNew DicToSettingData(Dictionary<string, string> paramDic)
        {
            SettingDataNew newData = new SettingDataNew();
            if (paramDic != null && paramDic.Count > 0)
            {
                string temp = string.Empty;
                if (paramDic.TryGetValue("DeviceType", out temp))
                {
                    newData.DeviceType = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("ipAddress", out temp))
                {
                    newData.ipAddress = temp;
                }

                temp = string.Empty;
                if (paramDic.TryGetValue("ComPort", out temp))
                {
                    newData.ComPort = temp;
                }
            }
            return newData;
        }
    }

    /// <summary>
    /// String-only holder. Only its first three properties have keys in GetSettingParamName and a
    /// converter in this file.
    /// </summary>
    public class SettingDataNew
    {
         public string DeviceType { get; set; }
         public string ipAddress { get; set; }
         public string ComPort { get; set; }
         public string Sn { get; set; }
         public string AppId { get; set; }
         public string MemberTemplateId { get; set; }
         public string BossHelperMerchantId { get; set; }
         public string Pid { get; set; }
    }
}
