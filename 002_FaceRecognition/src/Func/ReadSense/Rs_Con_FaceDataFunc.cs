/*
 * Fetches recent face events for one shop from the ReadSense platform and turns them into a list
 * of FaceData holding person ID, picture URL and age. Func signs in first when param.OtherData is
 * null, because the bearer token is read from that object. It then requests events newer than
 * TimeSpace seconds ago, drops events that lack a person or picture URL, keeps the first event per
 * person and maps the rest. An authorization failure clears OtherData, so the next call signs in
 * again.
 */
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    /// <summary>
    /// ReadSense 人脸数据方法
    /// </summary>
    class Rs_Con_FaceDataFunc : Rs_Con_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(ServiceSettingData param)
        {
            FuncResult<List<FaceData>> result = new FuncResult<List<FaceData>>();
            // Status starts as Fail and becomes Success only after the request and mapping finish;
            // a null or empty event list still ends as Success, with Data left unset.
            result.Status = FuncResultStatus.Fail;

            try
            {
                if (param.OtherData == null)
                {
                    // On success SignIn stores the token object in param.OtherData; its Data flag,
                    // not its Status, tells whether a token was obtained.
                    FuncResult<bool> signInResult = SignIn(param);
                    if (!signInResult.Data)
                    {
                        result.Msg = signInResult.Msg;
                        return result;
                    }
                }

                StringBuilder sb = new StringBuilder();
                sb.Append(param.Url + "company/events?shop_id=");
                sb.Append(param.ShopId);

                sb.Append("&from_date=");
                // Formatting to whole seconds and parsing back drops the fractional part of the
                // time: with TimeSpace 60 at 10:00:30.750 the window starts at 09:59:30.
                sb.Append(HttpClient.DateTimeToUNIX(
                DateTime.Parse(DateTime.Now.AddSeconds(-param.TimeSpace).ToString("yyyy-MM-dd HH:mm:ss")), HttpClient.UNIXPrecision).ToString());
                Dictionary<string, string> headers = new Dictionary<string, string>();
                // The cast relies on OtherData holding the SignInData object that SignIn stored
                // there.
                headers.Add("authorization", "Bearer " + ((SignInData)param.OtherData).auth_token);
                string resultJson = HttpClient.SendData(ModelType.ReadSense, sb.ToString(), string.Empty, headers, false, 30000, 60000);
                List<EventData> dataList = HttpClient.DeserializeObject<List<EventData>>(resultJson);
                if (dataList != null && dataList.Count > 0)
                {
                    for (int i = 0; i < dataList.Count; i++)
                    {
                        if ((string.IsNullOrEmpty(dataList[i].person_id) ||
                            dataList[i].original_face == null || string.IsNullOrEmpty(dataList[i].original_face.url)))
                        {
                            dataList.Remove(dataList[i]);
                            // Stepping i back after Remove makes the loop check the element that
                            // slid into slot i instead of skipping it.
                            i--;
                        }
                    }

                    if (dataList.Count > 1)
                    {
                        string temp = "";
                        // For each kept event, later events with the same person_id are removed,
                        // so only the first occurrence per person survives, in the server's order;
                        // IDs A, B, A, C become A, B, C.
                        for (int i = 0; i < dataList.Count; i++)
                        {
                            temp = dataList[i].person_id;
                            for (int j = (i + 1); j < dataList.Count; j++)
                            {
                                if (dataList[j].person_id == temp)
                                {
                                    dataList.Remove(dataList[j]);
                                    j--;
                                }
                            }
                        }
                    }

                    List<FaceData> faceDatas = new List<FaceData>();
                    FaceData faceData = null;
                    for (int i = 0; i < dataList.Count; i++)
                    {
                        faceData = new FaceData();
                        faceData.FaceID = dataList[i].person_id;
                        faceData.PicUrl = dataList[i].original_face.url;
                        faceData.Age = dataList[i].age;
                        faceDatas.Add(faceData);
                    }
                    result.Data = faceDatas;
                }

                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                // The exception text is matched against the platform's unauthorized wording to
                // pick a message; in that case clearing OtherData forces a fresh sign-in on the
                // next call.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    result.Msg = "平台授权码错误";
                    param.OtherData = null;
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    result.Msg = "获取人脸数据失败\r\n请检查硬件编号是否正确";
                }
                else
                {
                    result.Msg = "获取人脸数据失败";
                }
                Common.LogWriter.WriteErrLog("从平台获取人脸数据出错", ex);
            }

            return result;
        }
    }
}
