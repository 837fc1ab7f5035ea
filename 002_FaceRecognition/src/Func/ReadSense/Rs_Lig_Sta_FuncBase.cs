/*
 * Signs in to the platform's v1 interface for its subclasses. It posts the account and password as
 * JSON to Url2 plus "v1/admins/sign_in". When a token comes back, it stores the whole sign-in
 * reply on the shared FaceSettingData for later calls.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    /// <summary>
    /// 平台（v1 接口）任务函数基类
    /// </summary>
    /// <typeparam name="T">返回数据类型</typeparam>
    internal abstract class Rs_Lig_Sta_FuncBase<T> : FuncBase<T, VipAndSetData>
    {
        /// <summary>
        /// 从平台获取授权信息，Token 存入 FaceSettingData.RsLigSignData
        /// </summary>
        /// <param name="param">参数</param>
        /// <returns>返回结果 Data返回true表示成功</returns>
        internal override FuncResult<bool> SignIn(VipAndSetData param)
        {
            FuncResult<bool> r = new FuncResult<bool>();
            r.Status = FuncResultStatus.Fail;
            r.Data = false;

            try
            {
                StringBuilder data = new StringBuilder();
                data.Append("{\"admin\": {\"phone\": \"");
                data.Append(param.FaceSettingData.Acc);
                data.Append("\",\"password\": \"");
                data.Append(param.FaceSettingData.Pwd);
                data.Append("\"}}");

                // Url2 is joined with no separator, so it must end with a slash for the path to be
                // valid.
                string result = HttpClient.SendData(ModelType.ReadSense, param.FaceSettingData.Url2 + "v1/admins/sign_in", data.ToString(), null);
                SignInData tmpData = HttpClient.DeserializeObject<SignInData>(result);
                if (tmpData == null || string.IsNullOrEmpty(tmpData.auth_token))
                    r.Msg = "未获取到平台授权信息";
                else
                {
                    param.FaceSettingData.RsLigSignData = tmpData;

                    r.Data = true;
                }

                // Success here means the request and parse did not throw. A reply without a token
                // still returns Success with Data false and a message, so callers must check Data.
                r.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // Exception text is mapped to a user message: text containing "未经授权" means a wrong
                // account or password, text containing "404" points to the address, and anything
                // else is generic. Status stays Fail.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                    r.Msg = "平台账号或密码错误";
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                    r.Msg = "获取授权信息失败\r\n请检查平台地址，账号、密码是否正确";
                else
                    r.Msg = "获取授权信息失败";

                StringBuilder tmpSB = new StringBuilder();
                tmpSB.Append("从平台获取授权信息出错");
                try
                {
                    tmpSB.Append("{url:");
                    tmpSB.Append(param.FaceSettingData.Url2 + "v1/admins/sign_in");
                    tmpSB.Append(",acc:");
                    tmpSB.Append(param.FaceSettingData.Acc);
                    tmpSB.Append(",pwd:");
                    // The log records the address and account but writes *** in place of the
                    // password.
                    tmpSB.Append("***");
                    tmpSB.Append("}");
                }
                catch (Exception) { }
                LogWriter.WriteErrLog(tmpSB.ToString(), ex);
            }

            return r;
        }
    }
}
