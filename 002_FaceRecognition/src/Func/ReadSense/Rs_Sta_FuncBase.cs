/*
 * Provides the sign-in step for ReadSense calls that take VipAndSetData. It reads the account,
 * password and platform URL from param.FaceSettingData, posts them as a JSON body to
 * admins/sign_in and caches the returned token object in FaceSettingData.RsSignData for the
 * derived face and statistics functions. Success is reported through the bool Data of the result.
 */
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    abstract class Rs_Sta_FuncBase<T> : FuncBase<T, VipAndSetData>
    {
        internal override FuncResult<bool> SignIn(VipAndSetData param)
        {
            FuncResult<bool> result = new FuncResult<bool>();
            result.Status = FuncResultStatus.Fail;
            result.Data = false;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("{\"admin\": {\"phone\": \"");
                sb.Append(param.FaceSettingData.Acc);
                sb.Append("\",\"password\": \"");
                sb.Append(param.FaceSettingData.Pwd);
                sb.Append("\"}}");
                string json = HttpClient.SendData(ModelType.ReadSense, param.FaceSettingData.Url + "admins/sign_in", sb.ToString(), null, true, 30000, 60000);
                SignInData data = HttpClient.DeserializeObject<SignInData>(json);
                // A missing body or an empty auth_token leaves Data false and RsSignData
                // untouched, so callers stop with this message and a later call tries to sign in
                // again.
                if (data == null || string.IsNullOrEmpty(data.auth_token))
                {
                    result.Msg = "未获取到平台授权信息";
                }
                else
                {
                    param.FaceSettingData.RsSignData = data;
                    result.Data = true;
                }
                // Status only records that the request finished without an exception; it is
                // Success even when no token came back.
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // The exception text picks the message: the platform's unauthorized wording points
                // to wrong credentials, and a 404 points to a wrong address or account.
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
                // The log detail is built in its own try, so logging still happens if reading the
                // settings throws; the password is masked.
                try
                {
                    sb.Append("{url:");
                    sb.Append(param.FaceSettingData.Url + "admins/sign_in");
                    sb.Append(",acc:");
                    sb.Append(param.FaceSettingData.Acc);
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
