/*
 * Fetches recent entry events for one device from the ReadSense platform and maps them to
 * FaceData. Func signs in first when no sign-in data is cached in param.OtherData, then queries
 * events since TimeSpace seconds ago with a bearer token. The reply is filtered for usable faces,
 * cut to one event per person_id, and mapped to ID, picture URL and age. An unauthorized error
 * clears OtherData so the next call signs in again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;

namespace FaceRecognition.Func.ReadSense
{
    internal class Rs_Lig_Con_FaceDataFunc : Rs_Lig_Con_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(ServiceSettingData param)
        {
            FuncResult<List<FaceData>> funcResult = new FuncResult<List<FaceData>>();
            funcResult.Status = FuncResultStatus.Fail;
            try
            {
                // OtherData holds the cached sign-in result; SignIn runs only when it is null, and
                // a failed sign-in returns its message with Status Fail.
                if (param.OtherData == null)
                {
                    FuncResult<bool> signIn = this.SignIn(param);
                    if (!signIn.Data)
                    {
                        funcResult.Msg = signIn.Msg;
                        return funcResult;
                    }
                }

                StringBuilder url = new StringBuilder();
                url.Append(param.Url2 + "v1/company/events?order_by=capture_at&sort_by=desc&event_type=in&device_id=");
                url.Append(param.DeviceId);
                url.Append("&from_date=");
                // The start time is now minus TimeSpace seconds, formatted to whole seconds and
                // parsed back to drop the fraction, then converted at HttpClient.UNIXPrecision;
                // with TimeSpace 60 the query covers the last minute.
                url.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.AddSeconds(-param.TimeSpace).ToString("yyyy-MM-dd HH:mm:ss")), HttpClient.UNIXPrecision).ToString());

                Dictionary<string, string> headers = new Dictionary<string, string>();
                // The cast expects OtherData to hold the SignInData that SignIn stored.
                headers.Add("authorization", "Bearer " + ((SignInData)param.OtherData).auth_token);

                string result = HttpClient.SendData(ModelType.ReadSense, url.ToString(), string.Empty, headers, false, 30000, 60000);
                List<EventData_Lig> datas = HttpClient.DeserializeObject<List<EventData_Lig>>(result);
                if (datas != null && datas.Count > 0)
                {
                    for (int i = 0; i < datas.Count; i++)
                    {
                        // Drops events with no person_id, no original face URL, no first_face, or
                        // a face_score of 0.5 or below; i-- after Remove keeps the next element
                        // from being skipped.
                        if (string.IsNullOrEmpty(datas[i].person_id) || datas[i].original_face == null
                            || string.IsNullOrEmpty(datas[i].original_face.url) || datas[i].first_face == null
                            || datas[i].first_face.face_score <= 0.5)
                        {
                            datas.Remove(datas[i]);
                            i--;
                        }
                    }
                    // Keeps the first event per person_id; with the requested descending capture
                    // order, that is the newest one.
                    if (datas.Count > 1)
                    {
                        for (int i = 0; i < datas.Count; i++)
                        {
                            string faceID = datas[i].person_id;
                            for (int j = i + 1; j < datas.Count; j++)
                            {
                                if (datas[j].person_id == faceID)
                                {
                                    datas.Remove(datas[j]);
                                    j--;
                                }
                            }
                        }
                    }

                    List<FaceData> faceDatas = new List<FaceData>();
                    for (int i = 0; i < datas.Count; i++)
                    {
                        FaceData faceData = new FaceData();
                        faceData.FaceID = datas[i].person_id;
                        faceData.PicUrl = datas[i].original_face.url;
                        faceData.Age = datas[i].first_face.age;
                        faceDatas.Add(faceData);
                    }
                    funcResult.Data = faceDatas;
                }
                // Success is set even for an empty reply, in which case Data stays unset.
                funcResult.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // An unauthorized message reports a bad platform authorization code and clears
                // OtherData to force a fresh sign-in; a 404 suggests checking the device number.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    funcResult.Msg = "平台授权码错误";
                    param.OtherData = null;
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
