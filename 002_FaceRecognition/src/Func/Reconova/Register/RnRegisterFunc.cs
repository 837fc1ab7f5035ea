/*
 * Registers a member on the Reconova platform from a captured face picture and returns the new
 * customer number as a FaceData. Func reuses the token cached in FaceSettingData.RnSignData or
 * signs in first, then builds a parameter string, signs it with an MD5 key, and sends it with the
 * token header. Any failure comes back with Status Fail and a message chosen from the exception
 * text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.Reconova;

namespace FaceRecognition.Func.Reconova.Register
{
    internal class RnRegisterFunc : RnFuncBase<FaceData>
    {
        /// <summary>
        /// Registers a member from a captured face. Status becomes Success only when the platform
        /// returns a non-empty customerNo, which Data carries as the FaceID.
        /// </summary>
        internal override FuncResult<FaceData> Func(VipAndSetData param)
        {
            FuncResult<FaceData> funcResult = new FuncResult<FaceData>();
            funcResult.Status = FuncResultStatus.Fail;
            try
            {
                // A null RnSignData means no cached token; SignIn fills it, and a failed sign-in
                // returns its message.
                if (param.FaceSettingData.RnSignData == null)
                {
                    FuncResult<bool> signIn = this.SignIn(param);
                    if (!signIn.Data)
                    {
                        funcResult.Msg = signIn.Msg;
                        return funcResult;
                    }
                }

                Dictionary<string, string> headers = new Dictionary<string, string>();
                // The token goes into the Authorization header as is, with no scheme prefix.
                headers.Add("Authorization", param.FaceSettingData.RnSignData.token);

                // The first string lists the parameters in alphabetical key order with the fixed
                // vi value; its MD5 digest becomes the request key.
                StringBuilder datastr = new StringBuilder();
                datastr.Append("areacode=");
                datastr.Append(param.VipData.areacode);
                datastr.Append("&imagePath=");
                // Drops the first 21 characters of PicUrl; a PicUrl shorter than 21 characters
                // throws and ends in the generic failure message.
                datastr.Append(param.VipData.PicUrl.Substring(21, param.VipData.PicUrl.Length - 21));
                datastr.Append("&password=");
                datastr.Append(param.FaceSettingData.Pwd);
                datastr.Append("&personName=");
                datastr.Append(param.VipData.VipName);
                datastr.Append("&personTypeId=");
                datastr.Append(param.VipData.personTypeId);
                datastr.Append("&phone=");
                datastr.Append(param.VipData.phone);
                datastr.Append("&phoneNo=");
                datastr.Append(param.FaceSettingData.Acc);
                datastr.Append("&vi=00400300200");
                string key = HttpClient.GetMD5(datastr.ToString());

                // The body repeats exactly the signed pairs in the same order and appends the key
                // in lower case.
                datastr = new StringBuilder();
                datastr.Append("areacode=");
                datastr.Append(param.VipData.areacode);
                datastr.Append("&imagePath=");
                datastr.Append(param.VipData.PicUrl.Substring(21, param.VipData.PicUrl.Length - 21));
                datastr.Append("&password=");
                datastr.Append(param.FaceSettingData.Pwd);
                datastr.Append("&personName=");
                datastr.Append(param.VipData.VipName);
                datastr.Append("&personTypeId=");
                datastr.Append(param.VipData.personTypeId);
                datastr.Append("&phone=");
                datastr.Append(param.VipData.phone);
                datastr.Append("&phoneNo=");
                datastr.Append(param.FaceSettingData.Acc);
                datastr.Append("&vi=00400300200");
                datastr.Append("&key=");
                datastr.Append(key.ToLower());

                string result = HttpClient.SendData(ModelType.Reconova, param.FaceSettingData.Url + "api/v4/vipAppAction!addVipByCaptureList.action", datastr.ToString(), headers, true, 30000, 60000);
                RnFuncResult<RnRegResult> data = Newtonsoft.Json.JsonConvert.DeserializeObject<RnFuncResult<RnRegResult>>(result);
                if (data != null)
                {
                    // Success needs a non-empty customerNo; the returned FaceData keeps the full
                    // PicUrl, not the trimmed path that was sent.
                    if (data != null && !string.IsNullOrEmpty(data.data.customerNo))
                    {
                        funcResult.Data = new FaceData() { FaceID = data.data.customerNo, PicUrl = param.VipData.PicUrl };
                        funcResult.Status = FuncResultStatus.Success;
                    }
                    else
                    {
                        funcResult.Msg = "注册会员失败";
                    }
                }
                else
                {
                    funcResult.Msg = "未收到返回数据";
                }
            }
            catch (Exception ex)
            {
                // Unlike the face-data fetch, an unauthorized error here leaves RnSignData in
                // place, so the same token is sent on the next call.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    funcResult.Msg = "平台授权码错误";
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    funcResult.Msg = "注册会员失败\r\n请检查硬件编号是否正确";
                }
                else
                {
                    funcResult.Msg = "注册会员失败";
                }

                LogWriter.WriteErrLog("注册会员出错", ex);
            }
            return funcResult;
        }
    }
}
