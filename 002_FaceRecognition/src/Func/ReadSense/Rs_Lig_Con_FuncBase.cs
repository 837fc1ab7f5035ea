/*
 * Signs in to the platform with an account and password, and keeps the returned sign-in data on
 * the settings object so later requests can use its token. The result has two flags. Status
 * Success means the request finished, and Data true means a token actually came back. On failure,
 * the exception message text decides which message the user sees, and the error is logged with the
 * URL and account and the password masked.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    /// <summary>
    /// 平台任务函数基类
    /// </summary>
    /// <typeparam name="T">返回数据类型</typeparam>
    internal abstract class Rs_Lig_Con_FuncBase<T> : FuncBase<T, ServiceSettingData>
    {
        #region 方法

        /// <summary>
        /// 从平台获取授权信息
        /// </summary>
        /// <param name="param">参数</param>
        /// <returns>返回结果 Data返回true表示成功</returns>
        internal override FuncResult<bool> SignIn(ServiceSettingData param)
        {
            // Start as failed so that any path ending in the catch block still reports failure and
            // Data false.
            FuncResult<bool> r = new FuncResult<bool>();
            r.Status = FuncResultStatus.Fail;
            r.Data = false;

            try
            {
                StringBuilder data = new StringBuilder();
                // The body takes the form {"admin": {"phone": Acc, "password": Pwd}}.
                data.Append("{\"admin\": {\"phone\": \"");
                data.Append(param.Acc);
                data.Append("\",\"password\": \"");
                data.Append(param.Pwd);
                data.Append("\"}}");

                string result = HttpClient.SendData(ModelType.ReadSense, param.Url2 + "v1/admins/sign_in", data.ToString(), null);
                SignInData tmpData = HttpClient.DeserializeObject<SignInData>(result);
                if (tmpData == null || string.IsNullOrEmpty(tmpData.auth_token))
                    r.Msg = "未获取到平台授权信息";
                else
                {
                    // The whole sign-in response is stored in OtherData, so callers can read
                    // auth_token from it after a successful call.
                    param.OtherData = tmpData;

                    r.Data = true;
                }

                // Status is Success even when no token came back, so callers must check Data as
                // well.
                r.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // The branch is chosen only by a substring of the exception message, so a message
                // in other wording falls through to the generic text.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                    r.Msg = "平台账号或密码错误";
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                    r.Msg = "获取授权信息失败\r\n请检查平台地址，账号、密码是否正确";
                else
                    r.Msg = "获取授权信息失败";

                StringBuilder tmpSB = new StringBuilder();
                tmpSB.Append("从平台获取授权信息出错");
                // A failure while building the log text is swallowed, so the original exception is
                // still logged.
                try
                {
                    tmpSB.Append("{url:");
                    tmpSB.Append(param.Url2 + "v1/admins/sign_in");
                    tmpSB.Append(",acc:");
                    tmpSB.Append(param.Acc);
                    tmpSB.Append(",pwd:");
                    // The password is written as a fixed mask, so it never reaches the log.
                    tmpSB.Append("***");
                    tmpSB.Append("}");
                }
                catch (Exception) { }
                LogWriter.WriteErrLog(tmpSB.ToString(), ex);
            }

            return r;
        }

        #endregion
    }
}
