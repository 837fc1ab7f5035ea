/*
 * Fetches today's snapshots for one device from the Reconova platform and returns up to six of
 * them as FaceData with downloaded pictures. Func signs in when no token is cached, signs the
 * request parameters with an MD5 key and sends them with the token header. The reply is filtered,
 * cut to one entry per msgid, and the last six entries are taken in reverse order. An unauthorized
 * error clears the cached token so the next call signs in again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.Reconova;

namespace FaceRecognition.Func.Reconova
{
    internal class RnFaceDataFunc : RnFuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(VipAndSetData param)
        {
            FuncResult<List<FaceData>> funcResult = new FuncResult<List<FaceData>>();
            funcResult.Status = FuncResultStatus.Fail;
            try
            {
                // Signs in only when no token is cached; a cached token is reused until the platform rejects it.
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
                headers.Add("Authorization", param.FaceSettingData.RnSignData.token);

                // The signed string lists the parameters in alphabetical key order; the date is
                // today's, and id and type are fixed values.
                StringBuilder datastr = new StringBuilder();
                datastr.Append("date=");
                datastr.Append(DateTime.Now.ToString("yyyy-MM-dd"));
                datastr.Append("&equipmentno=");
                datastr.Append(param.FaceSettingData.DeviceId);
                datastr.Append("&id=");
                datastr.Append("1577");
                datastr.Append("&password=");
                datastr.Append(param.FaceSettingData.Pwd);
                datastr.Append("&phoneNo=");
                datastr.Append(param.FaceSettingData.Acc);
                datastr.Append("&type=");
                datastr.Append("1");
                datastr.Append("&vi=00400300200");
                string key = HttpClient.GetMD5(datastr.ToString());

                // The body sends the same pairs in a different order plus the lowercased key; the
                // digest was taken over the alphabetical form, not this one.
                datastr = new StringBuilder();
                datastr.Append("phoneNo=");
                datastr.Append(param.FaceSettingData.Acc);
                datastr.Append("&password=");
                datastr.Append(param.FaceSettingData.Pwd);
                datastr.Append("&vi=00400300200");
                datastr.Append("&type=");
                datastr.Append("1");
                datastr.Append("&equipmentno=");
                datastr.Append(param.FaceSettingData.DeviceId);
                datastr.Append("&date=");
                datastr.Append(DateTime.Now.ToString("yyyy-MM-dd"));
                datastr.Append("&id=");
                datastr.Append("1577");
                datastr.Append("&key=");
                datastr.Append(key.ToLower());

                string result = HttpClient.SendData(ModelType.Reconova, param.FaceSettingData.Url + "api/v4/snapAppAction!getSnapList.action", datastr.ToString(), headers, true, 30000, 60000);
                RnFuncResult<List<RnDataInfo>> data = Newtonsoft.Json.JsonConvert.DeserializeObject<RnFuncResult<List<RnDataInfo>>>(result);
                if (data != null)
                {
                    // Removes entries without a msgid or faceFrame; i-- after Remove keeps the
                    // next entry from being skipped.
                    for (int i = 0; i < data.data.Count; i++)
                    {
                        if (string.IsNullOrEmpty(data.data[i].msgid) || string.IsNullOrEmpty(data.data[i].faceFrame))
                        {
                            data.data.Remove(data.data[i]);
                            i--;
                        }
                    }
                    // Keeps the first entry for each msgid and removes every later one with the
                    // same msgid.
                    if (data.data.Count > 1)
                    {
                        int j = 0;
                        for (; j < data.data.Count; j++)
                        {
                            string faceID = data.data[j].msgid;
                            for (int k = j + 1; k < data.data.Count; k++)
                            {
                                if (data.data[k].msgid == faceID)
                                {
                                    data.data.Remove(data.data[k]);
                                    k--;
                                }
                            }
                        }
                    }
                    List<FaceData> faceDatas = new List<FaceData>();
                    // Walks back from the end and stops after at most six entries: with 10 entries
                    // i runs 10 down to 5, reading indexes 9 to 4; with 4 entries the bound is 0
                    // and indexes 3 to 0 are read.
                    for (int i = data.data.Count; i > (data.data.Count - 6 < 0 ? 0 : data.data.Count - 6); i--)
                    {
                        FaceData faceData = new FaceData();
                        faceData.FaceID = data.data[i - 1].msgid;
                        // PicUrl joins a fixed host prefix with the faceFrame path from the reply.
                        faceData.PicUrl = "http://dj.reconova.cn" + data.data[i - 1].faceFrame;
                        // A failed download is ignored: Pic stays unset and the entry is still
                        // added.
                        try
                        {
                            faceData.Pic = HttpClient.DownloadPic(faceData.PicUrl, 30000, 60000);
                        }
                        catch { }
                        faceDatas.Add(faceData);
                    }
                    funcResult.Data = faceDatas;
                    funcResult.Msg = data.message;
                }
                // Success is reported even when the reply did not parse, leaving Data unset.
                funcResult.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    funcResult.Msg = "平台授权码错误";
                    // Clearing the token makes the next call sign in again instead of reusing the
                    // rejected one.
                    param.FaceSettingData.RnSignData = null;
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    funcResult.Msg = "获取人脸数据失败\r\n请检查硬件编号是否正确";
                }
                else
                {
                    funcResult.Msg = "获取人脸数据失败";
                }

                LogWriter.WriteErrLog("从平台获取人脸数据出错", ex);
            }

            return funcResult;
        }
    }
}
