/*
 * Fetches recent face events for a shop from the ReadSense platform, keeps one event per person
 * and returns up to six FaceData entries, each with its picture downloaded. The filtering and
 * deduplication steps match the ServiceSettingData variant, but the sign-in data is cached in
 * param.FaceSettingData.RsSignData. Func signs in through the base class when that field is null
 * and then reads the bearer token from it. An authorization failure clears RsSignData, so the next
 * call signs in again.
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
    class Rs_Sta_FaceDataFunc : Rs_Sta_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(VipAndSetData param)
        {
            FuncResult<List<FaceData>> result = new FuncResult<List<FaceData>>();
            result.Status = FuncResultStatus.Fail;

            try
            {
                // A cached RsSignData is reused across calls; only a null value triggers sign-in.
                if (param.FaceSettingData.RsSignData == null)
                {
                    FuncResult<bool> signInResult = SignIn(param);
                    if (!signInResult.Data)
                    {
                        result.Msg = signInResult.Msg;
                        return result;
                    }
                }

                StringBuilder sb = new StringBuilder();
                sb.Append(param.FaceSettingData.Url + "company/events?shop_id=");
                sb.Append(param.FaceSettingData.ShopId);

                sb.Append("&from_date=");
                // The start time is now minus TimeSpace seconds, truncated to whole seconds by the
                // format-and-parse round trip; TimeSpace 300 at 14:07:12.400 gives 14:02:12.
                sb.Append(HttpClient.DateTimeToUNIX(
                DateTime.Parse(DateTime.Now.AddSeconds(-param.FaceSettingData.TimeSpace).ToString("yyyy-MM-dd HH:mm:ss")), HttpClient.UNIXPrecision).ToString());
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("authorization", "Bearer " + param.FaceSettingData.RsSignData.auth_token);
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
                            // Decrementing i after a removal rechecks the element that moved into
                            // the freed slot.
                            i--;
                        }
                    }

                    if (dataList.Count > 1)
                    {
                        string temp = "";
                        // Later duplicates of each person_id are removed, so the first event per
                        // person in server order is kept.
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
                    // At most six entries are built, taken from the front of the deduplicated
                    // list; with ten distinct persons, only the first six are returned.
                    for (int i = 0; i < 6 && i < dataList.Count; i++)
                    {
                        faceData = new FaceData();
                        faceData.FaceID = dataList[i].person_id;
                        faceData.PicUrl = dataList[i].original_face.url;
                        faceData.Age = dataList[i].age;
                        try
                        {
                            // A failed download is swallowed, so the entry is still added with
                            // PicUrl set and Pic left unassigned.
                            faceData.Pic = HttpClient.DownloadPic(faceData.PicUrl, 30000, 60000);
                        }
                        catch
                        {
                        }
                        faceDatas.Add(faceData);
                    }
                    result.Data = faceDatas;
                }

                // Success is reached even when the event list was null or empty, and in that case
                // Data stays unset.
                result.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    result.Msg = "平台授权码错误";
                    // Clearing the cached token makes the next call sign in again instead of
                    // reusing a rejected token.
                    param.FaceSettingData.RsSignData = null;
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
