/*
 * Gets recent entry events for one device from the platform and turns them into face records for
 * the caller. The token is cached in RsLigSignData, and sign-in runs only when that cache is
 * empty. Events are filtered, reduced to the newest event per person, capped at six, and pictures
 * are downloaded on request. An unauthorized error clears the cached token, so the next call signs
 * in again.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.ReadSense;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.ReadSense
{
    /// <summary>
    /// 获取人脸数据功能块
    /// </summary>
    internal class Rs_Lig_Sta_FaceDataFunc : Rs_Lig_Sta_FuncBase<List<FaceData>>
    {
        #region 方法

        /// <summary>
        /// 调用
        /// </summary>
        /// <param name="param">调用参数</param>
        /// <returns>返回函数结果</returns>
        internal override FuncResult<List<FaceData>> Func(VipAndSetData param)
        {
            // Start as failed so that an early return after a failed sign-in or an exception
            // reports failure.
            FuncResult<List<FaceData>> r = new FuncResult<List<FaceData>>();
            r.Status = FuncResultStatus.Fail;
            try
            {
                // Sign-in runs only while no token is cached, so the token is reused until the
                // platform rejects it.
                if (param.FaceSettingData.RsLigSignData == null)
                {
                    FuncResult<bool> tmpSignInR = SignIn(param);
                    if (!tmpSignInR.Data)
                    {
                        // The sign-in message is passed through, and Data stays null.
                        r.Msg = tmpSignInR.Msg;

                        return r;
                    }
                }

                StringBuilder url = new StringBuilder();
                // Entry events for the configured device are sorted newest first by capture_at.
                // The dedup and cap below depend on this order.
                url.Append(param.FaceSettingData.Url2 + "v1/company/events?order_by=capture_at&sort_by=desc&event_type=in&device_id=");
                url.Append(param.FaceSettingData.DeviceId);
                url.Append("&from_date=");
                DateTime tmpDT = DateTime.Now;
                // The window reaches TimeSpace seconds back. For example, TimeSpace 60 at 10:00:30
                // gives 09:59:30.
                tmpDT = tmpDT.AddSeconds(-param.FaceSettingData.TimeSpace);
                // Formatting and then parsing drops fractional seconds, so 09:59:30.789 becomes
                // 09:59:30 before the UNIX conversion.
                DateTime tmpDateTime = DateTime.Parse(tmpDT.ToString("yyyy-MM-dd HH:mm:ss"));
                url.Append(HttpClient.DateTimeToUNIX(tmpDateTime, HttpClient.UNIXPrecision).ToString());
                Dictionary<string, string> tmpHeads = new Dictionary<string, string>();
                tmpHeads.Add("authorization", "Bearer " + param.FaceSettingData.RsLigSignData.auth_token);
                string result = HttpClient.SendData(ModelType.ReadSense, url.ToString(), string.Empty, tmpHeads, false);
                List<EventData_Lig> tmpEDs = HttpClient.DeserializeObject<List<EventData_Lig>>(result);
                if (tmpEDs != null && tmpEDs.Count > 0)
                {
                    // 过滤数据
                    for (int i = 0; i < tmpEDs.Count; i++)
                    {
                        // Drop events that have no person, no original picture URL or no first
                        // face, or whose face_score is 0.5 or lower. A score of 0.5 is dropped and
                        // 0.51 is kept.
                        if (string.IsNullOrEmpty(tmpEDs[i].person_id) ||
                            tmpEDs[i].original_face == null || string.IsNullOrEmpty(tmpEDs[i].original_face.url) ||
                            tmpEDs[i].first_face == null || tmpEDs[i].first_face.face_score <= 0.5)
                        {
                            tmpEDs.Remove(tmpEDs[i]);

                            // Step back so the element that shifted into slot i after the removal
                            // is also checked.
                            i--;
                        }
                    }

                    // Keep only the first event of each person_id, which is the newest given the
                    // sort order. For example, ids A,B,A,C become A,B,C.
                    if (tmpEDs.Count > 1)
                    {
                        string tmpPID = null;
                        for (int i = 0; i < tmpEDs.Count; i++)
                        {
                            tmpPID = tmpEDs[i].person_id;
                            for (int j = i + 1; j < tmpEDs.Count; j++)
                            {
                                if (tmpEDs[j].person_id == tmpPID)
                                {
                                    tmpEDs.Remove(tmpEDs[j]);
                                    // Step back after a removal so that no following element is
                                    // skipped.
                                    j--;
                                }
                            }
                        }
                    }

                    List<FaceData> tmpDatas = new List<FaceData>();
                    FaceData tmpData = null;
                    // At most six records are built, taken from the newest remaining events.
                    for (int i = 0; i < 6 && i < tmpEDs.Count; i++)
                    {
                        tmpData = new FaceData();
                        tmpData.FaceID = tmpEDs[i].person_id;
                        tmpData.PicUrl = tmpEDs[i].original_face.url;
                        tmpData.Age = tmpEDs[i].first_face.age;

                        if (param.IsDownLoadPic)
                        {
                            try
                            {
                                // A failed download is ignored. The record is still added, with
                                // Pic left unset and PicUrl filled.
                                tmpData.Pic = HttpClient.DownloadPic(tmpData.PicUrl);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        tmpDatas.Add(tmpData);

                        // With IsGetOne, only the newest record is returned.
                        if (param.IsGetOne)
                            break;
                    }

                    // Data is set only when the platform returned events, so an empty window gives
                    // Success with Data null.
                    r.Data = tmpDatas;
                }

                r.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    // Clearing the cached token makes the next call run sign-in again.
                    param.FaceSettingData.RsLigSignData = null;
                    r.Msg = "平台授权码错误";
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                    r.Msg = "获取人脸数据失败\r\n请检查硬件编号是否正确";
                else
                    r.Msg = "获取人脸数据失败";

                LogWriter.WriteErrLog("从平台获取人脸数据出错", ex);
            }

            return r;
        }

        #endregion
    }
}
