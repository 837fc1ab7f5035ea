/*
 * Fetches the faces captured in a recent time window from the face platform and turns them into a
 * short list of FaceData for the caller. Func signs in through the base class only when no
 * credentials are cached on the settings, posts a start/end time pair to the face list endpoint
 * with those credentials as headers, and deserializes the reply. It then drops entries with no
 * person ID or image URL, keeps one entry per person ID, and copies up to six of them into
 * FaceData, optionally downloading each picture. Errors are logged and returned in Msg with Status
 * left at Fail.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.DeepGlint;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.DeepGlint
{
    /// <summary>
    /// 从平台获取数
    /// </summary>
    internal class Dg_FaceDataFunc : Dg_FuncBase<List<FaceData>>
    {
        internal override FuncResult<List<FaceData>> Func(VipAndSetData param)
        {
            FuncResult<List<FaceData>> funcResult = new FuncResult<List<FaceData>>();
            funcResult.Status = FuncResultStatus.Fail;
            try
            {
                // SignIn stores the credentials on param.FaceSettingData, so only the first call
                // on a given settings object signs in and later calls reuse the cached values.
                if (param.FaceSettingData.DgSignData==null)
                {
					//先登录
                    FuncResult<bool> signinresult = SignIn(param);
					// Only the boolean Data of the sign-in result decides whether to stop; its Msg
					// is passed on unchanged to the caller.
					if (!signinresult.Data)
					{
						funcResult.Msg = signinresult.Msg;
                        return funcResult;
					}
                }
                DgPostFaceList p = new DgPostFaceList();
                // The window runs from TimeSpace seconds before now up to now. For example, with
                // TimeSpace 10 at 14:30:05.678 it becomes 14:29:55 to 14:30:05, because the
                // format/parse round trip drops the fractional seconds.
                DateTime begin = DateTime.Now;
                begin = begin.AddSeconds(-param.FaceSettingData.TimeSpace);
                DateTime dtBegin = DateTime.Parse(begin.ToString("yyyy-MM-dd HH:mm:ss"));
                DateTime end = DateTime.Now;
                DateTime dtEnd = DateTime.Parse(end.ToString("yyyy-MM-dd HH:mm:ss"));
                p.StartTime = HttpClient.DateTimeToUNIX(dtBegin, HttpClient.UNIXPrecision_Ex);
                p.EndTime = HttpClient.DateTimeToUNIX(dtEnd, HttpClient.UNIXPrecision_Ex);
                //请求实体内容
                string reqstr = HttpClient.SerializeObject(p);
                StringBuilder url = new StringBuilder();
                url.Append(param.FaceSettingData.Url + "data/face/list");
                //请求XML头部
                Dictionary<string, string> headDic = new Dictionary<string, string>();
                // All three header values come from the cached sign-in data, so DgSignData must be
                // non-null by this point.
                headDic.Add("access_key", param.FaceSettingData.DgSignData.access_key);
                headDic.Add("secret_key", param.FaceSettingData.DgSignData.secret_key);
                headDic.Add("authkey", param.FaceSettingData.DgSignData.authkey);
                string resultStr = HttpClient.SendData(ModelType.DeepGlint, url.ToString(), reqstr, headDic, true);
                DgMainGet<Dg_CaptureFaces<List<DgGetFaceList>>> getResult = HttpClient.DeserializeObject<DgMainGet<Dg_CaptureFaces<List<DgGetFaceList>>>>(resultStr);
                // Only a null reply or a null capture list skips processing; an empty list passes
                // through and yields an empty result list.
                if (getResult != null && getResult.Data.CaptureFaces!=null)
                {
                    //查找ID和图片地址为null的去掉
                    for (int i = 0; i < getResult.Data.CaptureFaces.Count; i++)
                    {
                        if (string.IsNullOrEmpty(getResult.Data.CaptureFaces[i].PersonID)|| string.IsNullOrEmpty(getResult.Data.CaptureFaces[i].ImageUrl))
                        {
                            // Removing shifts the next entry into slot i, so i is stepped back to
                            // examine that slot again instead of skipping it.
                            getResult.Data.CaptureFaces.Remove(getResult.Data.CaptureFaces[i]);
                            i--;
                        }
                    }
                    //去重复
                    if (getResult.Data.CaptureFaces.Count>1)
                    {
                        string tmpFaceId;
                        // Keeps the first entry for each PersonID and removes later duplicates.
                        // For example, IDs A, B, A, C become A, B, C. The j-- step keeps the scan
                        // correct after each RemoveAt.
                        for (int i = 0; i < getResult.Data.CaptureFaces.Count; i++)
                        {
                            tmpFaceId = getResult.Data.CaptureFaces[i].PersonID;
                            for (int j = i + 1; j < getResult.Data.CaptureFaces.Count; j++)
                            {
                                if (getResult.Data.CaptureFaces[j].PersonID == tmpFaceId)
                                {
                                    getResult.Data.CaptureFaces.RemoveAt(j);
                                    j--;
                                }
                            }
                        }
                    }
                    // At most six entries are copied, taken in the order left after filtering and
                    // de-duplication.
                    List<FaceData> faceDataList = new List<FaceData>();
                    FaceData faceData;
                    //最多只取最新的六个
                    for (int i = 0; i < 6 && i < getResult.Data.CaptureFaces.Count; i++)
                    {
                        faceData = new FaceData();
                        faceData.FaceID = getResult.Data.CaptureFaces[i].PersonID;
                        faceData.PicUrl = getResult.Data.CaptureFaces[i].ImageUrl;
                        faceData.Age = getResult.Data.CaptureFaces[i].Age;
                        if (param.IsDownLoadPic)
                        {
                            try
                            {
                                // A failed download is swallowed, so that entry is still returned
                                // with Pic left unset.
                                faceData.Pic = HttpClient.DownloadPic(faceData.PicUrl);
                            }
                            catch { }
                        }
                        faceDataList.Add(faceData);
                        // IsGetOne limits the result to the first remaining entry.
                        if (param.IsGetOne)
                        {
                            break;
                        }
                    }
                    funcResult.Data = faceDataList;
                    funcResult.Msg = "成功！";
                }
                // Success is also reported when the reply or its capture list was null; in that
                // case Data stays null and Msg is not set.
                funcResult.Status = FuncResultStatus.Success;
            }
            catch (Exception ex)
            {
                funcResult.Msg = ex.Message;
                LogWriter.WriteErrLog("从平台获取人脸数据出错", ex);
            }

            return funcResult;
        }
    }
}
