/*
 * Supplies the shared sign-in step for ReadSense calls that take ServiceSettingData. It posts the
 * account and password to the platform's admins/sign_in endpoint and keeps the returned token
 * object in param.OtherData, where derived functions read the bearer token. The result's Data is
 * true only when a non-empty auth_token came back.
 */
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    abstract class Rs_Con_FuncBase<T> : FuncBase<T, ServiceSettingData>
    {
        internal override FuncResult<bool> SignIn(ServiceSettingData param)
        {
            FuncResult<bool> result = new FuncResult<bool>();
            result.Status = FuncResultStatus.Fail;
            // Data stays false on every path except a received token, so callers branch on Data.
            // Status is set to Success even when the response held no token.
            result.Data = false;

            try
            {
                StringBuilder sb = new StringBuilder();
                // The request body is assembled by concatenation into {"admin": {"phone": Acc,
                // "password": Pwd}}.
                sb.Append("{\"admin\": {\"phone\": \"");
                sb.Append(param.Acc);
                sb.Append("\",\"password\": \"");
                sb.Append(param.Pwd);
                sb.Append("\"}}");
                string json = HttpClient.SendData(ModelType.ReadSense, param.Url + "admins/sign_in", sb.ToString(), null, true, 30000, 60000);
                SignInData data = HttpClient.DeserializeObject<SignInData>(json);
                if (data == null || string.IsNullOrEmpty(data.auth_token))
                {
                    result.Msg = "未获取到平台授权信息";
                }
                else
                {
                    param.OtherData = data;
                    result.Data = true;
                }
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // The exception text decides the message: the unauthorized wording points to a
                // wrong account or password, and a 404 points to a wrong platform address.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    result.Msg = "平台账号或密码错误";
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    result.Msg = "获取授权信息失败\r\n请检查平台地址，账号、密码是否正确";
                }
                else
                {
                    result.Msg = "获取授权信息失败";
                }
                StringBuilder sb = new StringBuilder("从平台获取授权信息出错");
                // The log detail is built in its own try, so that a failure there still lets the
                // error be logged with the base message; the password is written as asterisks.
                try
                {
                    sb.Append("{url:");
                    sb.Append(param.Url + "admins/sign_in");
                    sb.Append(",acc:");
                    sb.Append(param.Acc);
                    sb.Append(",pwd:");
                    sb.Append("******");
                    sb.Append("}");
                }
                catch
                {
                }
                Common.LogWriter.WriteErrLog(sb.ToString(), ex);
            }
            return result;
        }
    }
}
