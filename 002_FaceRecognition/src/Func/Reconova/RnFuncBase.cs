/*
 * Supplies the Reconova sign-in shared by the Rn calls: it requests a client-credentials token and
 * caches it in FaceSettingData.RnSignData, where each Func reads it for its Authorization header.
 */
using System;
using System.Text;
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.Reconova;

namespace FaceRecognition.Func.Reconova
{
    internal abstract class RnFuncBase<T> : FuncBase<T, VipAndSetData>
    {
        /// <summary>
        /// Data, not Status, tells whether sign-in worked: Status is Success whenever no exception
        /// occurs, and Data is true only when the reply's success field is "1".
        /// </summary>
        internal override FuncResult<bool> SignIn(VipAndSetData param)
        {
            FuncResult<bool> funcResult = new FuncResult<bool>();
            funcResult.Status = FuncResultStatus.Fail;
            funcResult.Data = false;
            try
            {
                StringBuilder datastr = new StringBuilder();
                datastr.Append("clientId=");
                datastr.Append("YOUR_CLIENT_ID");
                datastr.Append("&clientSecret=");
                datastr.Append("YOUR_CLIENT_SECRET");
                datastr.Append("&grantType=");
                datastr.Append("client_credentials");

                string result = HttpClient.SendData(ModelType.Reconova, param.FaceSettingData.Url + "oauthAction!token.action", datastr.ToString(), null, true, 30000, 60000);
                RnFuncResult<RnTokenData> data = HttpClient.DeserializeObject<RnFuncResult<RnTokenData>>(result);
                // A missing reply or missing data gives a fixed no-authorization-info message and
                // leaves the cached token unchanged.
                if (data == null || data.data == null)
                {
                    funcResult.Msg = "未获取到平台授权信息";
                }
                else
                {
                    if (data.success == "1")
                    {
                        param.FaceSettingData.RnSignData = data.data;
                        funcResult.Data = true;
                    }
                    else
                    {
                        // Uses the platform's message when it has one, else the fixed message.
                        funcResult.Msg = string.IsNullOrEmpty(data.message) ? "未获取到平台授权信息" : data.message;
                        funcResult.Data = false;
                    }
                }
                funcResult.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // An unauthorized error reports a wrong account or password; a 404 asks to check
                // the platform address, account and password.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    funcResult.Msg = "平台账号或密码错误";
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    funcResult.Msg = "获取授权信息失败\r\n请检查平台地址，账号、密码是否正确";
                }
                else
                {
                    funcResult.Msg = "获取授权信息失败";
                }

                // The log line adds the token URL and account with the password masked; the inner
                // try keeps a failure while building it from blocking the log write.
                StringBuilder errMsg = new StringBuilder();
                errMsg.Append("从平台获取授权信息出错");
                try
                {
                    errMsg.Append("{url:");
                    errMsg.Append(param.FaceSettingData.Url + "oauthAction!token.action");
                    errMsg.Append(",acc:");
                    errMsg.Append(param.FaceSettingData.Acc);
                    errMsg.Append(",pwd:");
                    errMsg.Append("******");
                    errMsg.Append("}");
                }
                catch { }
                LogWriter.WriteErrLog(errMsg.ToString(), ex);
            }
            return funcResult;
        }
    }
}
