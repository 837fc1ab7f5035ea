/*
 * Collects today's visitor statistics from the statistics platform and packs them into one
 * FaceTotalData. Func signs in if no token is cached, then runs four stages in a fixed order: the
 * total count of entry events for today, two-hour counts for each bucket that has already started,
 * an age breakdown and a gender breakdown. Each stage sends a GET request with the bearer token
 * and today's time range, and a shared flag stops the remaining stages after the first failure.
 * Only when all stages succeed are the results combined and Status set to Success; otherwise Msg
 * carries a message that depends on the exception text.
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
    /// 从平台获取统计数据方法
    /// </summary>
    internal class Rs_Sta_TotalDataFunc : Rs_Sta_FuncBase<FaceTotalData>
    {
        internal override FuncResult<FaceTotalData> Func(VipAndSetData param)
        {
            FuncResult<FaceTotalData> funcResult = new FuncResult<FaceTotalData>();
            // Status stays Fail unless the final combining step finishes, so any early return or
            // failed stage reports Fail.
            funcResult.Status = FuncResultStatus.Fail;

            try
            {
                // The token is fetched only when none is cached on the settings object, and that
                // cached token is reused by every request below.
                if (param.FaceSettingData.RsSignData == null)
                {
                    //先登录
                    FuncResult<bool> signinresult = SignIn(param);
                    if (!signinresult.Data)
                    {
                        funcResult.Msg = signinresult.Msg;
                        return funcResult;
                    }
                }

                //请求XML头部
                Dictionary<string, string> headDic = new Dictionary<string, string>();
                // The same header dictionary, holding the bearer token, is passed unchanged to
                // every request in this method.
                headDic.Add("authorization", "Bearer " + param.FaceSettingData.RsSignData.auth_token);

                // A null ShopId turns into an empty string, so the query then ends with an empty
                // shop_id value.
                string shopId = param.FaceSettingData.ShopId ?? "";
                string baseUrl = param.FaceSettingData.Url;
                // Each later stage checks this flag, so the first stage that fails stops every
                // remaining stage and its Msg is the one the caller sees.
                bool issuccess = true;
                #region 总人数
                long total = 0;
                try
                {
                    //请求实体内容
                    StringBuilder reqstr = new StringBuilder();
                    // The query asks for a count of entry events over the whole of today. Both
                    // bounds are built by formatting today's date with a fixed time and parsing it
                    // back, giving local midnight and 23:59:59 as UNIX values.
                    reqstr.Append(baseUrl + "company/events?return_by=count&event_type=in&from_date=");
                    reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision));
                    reqstr.Append("&to_date=");
                    reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision));
                    reqstr.Append("&shop_id=");
                    reqstr.Append(shopId);

                    string resultStr = HttpClient.SendData(ModelType.ReadSense, reqstr.ToString(),
                        string.Empty, headDic);

                    // The reply body is the count itself and is converted with TryLong, passing 0.
                    total = resultStr.TryLong(0);
                }
                catch (Exception readSenseEx)
                {
                    // A failure here only logs and sets Msg; it does not rethrow, so the method
                    // returns normally with Status Fail.
                    issuccess = false;
                    LogWriter.WriteErrLog("获取总人数数据出错", readSenseEx);

                    // The exception text is matched in order: the unauthorized text first, then
                    // "404", then the stage-specific message. The same three-way mapping is
                    // repeated for every stage.
                    if (!string.IsNullOrEmpty(readSenseEx.Message) && readSenseEx.Message.Contains("未经授权"))
                    {
                        funcResult.Msg = "平台授权码错误";
                    }
                    else if (!string.IsNullOrEmpty(readSenseEx.Message) && readSenseEx.Message.Contains("404"))
                    {
                        funcResult.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确";
                    }
                    else
                    {
                        funcResult.Msg = "获取总人数数据失败";
                    }
                }
                #endregion

                #region 小时分布图

                HoursData hoursData = new HoursData();
                if (issuccess)
                {
                    try
                    {
                        // This parse drops fractional seconds, and only now.Hour is read
                        // afterwards to decide which buckets to request.
                        DateTime now = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                        StringBuilder reqstr = new StringBuilder();
                        reqstr.Append(baseUrl + "company/events?return_by=count&event_type=in&from_date=");
                        // urlPrefix keeps the URL prefix up to "from_date=". Each bucket rebuilds reqstr
                        // from its own start time and appends it to urlPrefix.
                        string urlPrefix = reqstr.ToString();
                        // The day is split into twelve two-hour buckets, and a bucket is requested
                        // only once its start hour has been reached. For example, at 09:15 the
                        // buckets starting at 0, 2, 4, 6 and 8 are requested, five calls in all,
                        // and the later HoursData fields keep their initial values. This first
                        // check is always true, so the midnight bucket is requested at any hour.
                        if (now.Hour >= 0)
                        {
                            reqstr = new StringBuilder();
                            // Bucket window 00:00:00 to 01:59:59; each later bucket uses the same
                            // inclusive two-hour pattern.
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 01:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);
                            
                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.zero = resultStr.TryLong(0);
                        }
                        // Requested from 02:00 on. At 01:59 now.Hour is 1, so this bucket and
                        // every later one are skipped.
                        if (now.Hour >= 2)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 02:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 03:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);

                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.two = resultStr.TryLong(0);
                        }
                        // The 04:00 to 05:59:59 bucket, requested once the hour reaches 4.
                        if (now.Hour >= 4)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 04:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 05:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);

                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.four = resultStr.TryLong(0);
                        }
                        // The 06:00 to 07:59:59 bucket, requested from 06:00; at 06:30 it counts
                        // only the events so far inside it.
                        if (now.Hour >= 6)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 06:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 07:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);

                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.six = resultStr.TryLong(0);
                        }
                        // The 08:00 to 09:59:59 bucket; this is the latest bucket requested at
                        // 09:15.
                        if (now.Hour >= 8)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 08:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 09:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);

                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.eight = resultStr.TryLong(0);
                        }
                        // The 10:00 to 11:59:59 bucket, requested once the hour is 10 or later.
                        if (now.Hour >= 10)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 10:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 11:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);
                            
                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.ten = resultStr.TryLong(0);
                        }
                        // The 12:00 to 13:59:59 bucket. By 12:00, seven requests in all have been
                        // made for the distribution.
                        if (now.Hour >= 12)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 12:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 13:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);
                            
                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.twelve = resultStr.TryLong(0);
                        }
                        // The 14:00 to 15:59:59 bucket, requested once the hour is 14 or later.
                        if (now.Hour >= 14)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 14:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 15:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);
                            
                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.fourteen = resultStr.TryLong(0);
                        }
                        // The 16:00 to 17:59:59 bucket, requested once the hour is 16 or later.
                        if (now.Hour >= 16)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 16:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 17:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);
                            
                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.sixteen = resultStr.TryLong(0);
                        }
                        // The 18:00 to 19:59:59 bucket, requested once the hour is 18 or later.
                        if (now.Hour >= 18)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 18:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 19:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);
                            
                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.eighteen = resultStr.TryLong(0);
                        }
                        // The 20:00 to 21:59:59 bucket, requested once the hour is 20 or later.
                        if (now.Hour >= 20)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 20:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 21:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);
                            
                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.twenty = resultStr.TryLong(0);
                        }
                        // The last bucket, 22:00 to 23:59:59, is requested only from 22:00 on, and
                        // only then are all twelve requests made.
                        if (now.Hour >= 22)
                        {
                            reqstr = new StringBuilder();
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 22:00:00")), HttpClient.UNIXPrecision));
                            reqstr.Append("&to_date=");
                            reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision));
                            reqstr.Append("&shop_id=");
                            reqstr.Append(shopId);

                            string resultStr = HttpClient.SendData(ModelType.ReadSense, urlPrefix + reqstr.ToString(),
                                string.Empty, headDic);

                            hoursData.twenty_two = resultStr.TryLong(0);
                        }
                    }
                    catch (Exception readSenseEx)
                    {
                        // A failure in any bucket abandons the rest of the buckets and, through
                        // the flag, the age and gender stages as well.
                        issuccess = false;
                        LogWriter.WriteErrLog("获取人数时段分布数据出错", readSenseEx);

                        if (!string.IsNullOrEmpty(readSenseEx.Message) && readSenseEx.Message.Contains("未经授权"))
                        {
                            funcResult.Msg = "平台授权码错误";
                        }
                        else if (!string.IsNullOrEmpty(readSenseEx.Message) && readSenseEx.Message.Contains("404"))
                        {
                            funcResult.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确";
                        }
                        else
                        {
                            funcResult.Msg = "获取人数时段分布数据失败";
                        }
                    }
                }

                #endregion

                #region 年龄分部
                List<AgeData> ageDataList = null;
                if (issuccess)
                {
                    try
                    {
                        //请求实体内容
                        StringBuilder reqstr = new StringBuilder();
                        // Same day range as the total count, but grouped by age, so the reply is a
                        // JSON list instead of a single number.
                        reqstr.Append(baseUrl + "company/events?group_by=age&event_type=in&from_date=");
                        reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision));
                        reqstr.Append("&to_date=");
                        reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision));
                        reqstr.Append("&shop_id=");
                        reqstr.Append(shopId);

                        string resultStr = HttpClient.SendData(ModelType.ReadSense, reqstr.ToString(),
                            string.Empty, headDic);
                        // An empty body leaves ageDataList null.
                        if (!string.IsNullOrEmpty(resultStr))
                        {
                            // The body is read as a list of AgeData records.
                            ageDataList = HttpClient.DeserializeObject<List<AgeData>>(resultStr);
                        }
                    }
                    catch (Exception readSenseEx)
                    {
                        // Clearing the flag here also skips the gender stage and the final
                        // combining step.
                        issuccess = false;
                        LogWriter.WriteErrLog("获取年龄分部数据出错", readSenseEx);

                        if (!string.IsNullOrEmpty(readSenseEx.Message) && readSenseEx.Message.Contains("未经授权"))
                        {
                            funcResult.Msg = "平台授权码错误";
                        }
                        else if (!string.IsNullOrEmpty(readSenseEx.Message) && readSenseEx.Message.Contains("404"))
                        {
                            funcResult.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确";
                        }
                        else
                        {
                            funcResult.Msg = "获取年龄分部数据失败";
                        }
                    }
                }
                #endregion

                #region 性别分部

                SexData sexData = null;
                if (issuccess)
                {
                    try
                    {
                        //请求实体内容
                        StringBuilder reqstr = new StringBuilder();
                        // Same day range again, grouped by gender this time.
                        reqstr.Append(baseUrl + "company/events?group_by=gender&event_type=in&from_date=");
                        reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision));
                        reqstr.Append("&to_date=");
                        reqstr.Append(HttpClient.DateTimeToUNIX(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision));
                        reqstr.Append("&shop_id=");
                        reqstr.Append(shopId);

                        string resultStr = HttpClient.SendData(ModelType.ReadSense, reqstr.ToString(),
                            string.Empty, headDic);
                        if (!string.IsNullOrEmpty(resultStr))
                        {
                            // The body is read as a single SexData object rather than a list.
                            sexData = HttpClient.DeserializeObject<SexData>(resultStr);
                        }
                    }
                    catch (Exception readSenseEx)
                    {
                        issuccess = false;
                        LogWriter.WriteErrLog("获取性别分部数据出错", readSenseEx);

                        if (!string.IsNullOrEmpty(readSenseEx.Message) && readSenseEx.Message.Contains("未经授权"))
                        {
                            funcResult.Msg = "平台授权码错误";
                        }
                        else if (!string.IsNullOrEmpty(readSenseEx.Message) && readSenseEx.Message.Contains("404"))
                        {
                            funcResult.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确";
                        }
                        else
                        {
                            funcResult.Msg = "获取性别分部数据失败";
                        }
                    }

                }
                #endregion

                #region 数据组合
                // Combining runs only after all four stages succeeded, so none of the partial
                // results are ever returned.
                if (issuccess)
                {
                    try
                    {
                        FaceTotalData faceTotalData = new FaceTotalData();
                        // The total from the first stage and the hour buckets are stored as they
                        // are.
                        faceTotalData.PeopleTotal = total;
                        faceTotalData.FaceHoursData = hoursData;

                        List<FaceAgeData> tmpList = new List<FaceAgeData>();
                        // Throws if the age or gender reply was empty (ageDataList or sexData null).
                        // That exception is only logged, Msg stays unset and Status stays Fail.
                        for (int i = 0; i < ageDataList.Count; i++)
                        {
                            // Each AgeData is added to a FaceAgeData list, which is the type
                            // FaceTotalData holds.
                            tmpList.Add(ageDataList[i]);
                        }

                        faceTotalData.FaceAgeDataList = tmpList;
                        // Events with no detected face are folded into the unknown count. For
                        // example, unknown 3 and no_face 2 become unknown 5. This changes the
                        // deserialized object in place, and no_face itself is left as it was.
                        sexData.unknown = sexData.unknown + sexData.no_face;
                        faceTotalData.FaceSexData = sexData;

                        funcResult.Data = faceTotalData;
                        // Status and Data are set together, so a caller that sees Success also
                        // gets a filled FaceTotalData.
                        funcResult.Status = FuncResultStatus.Success;
                    }
                    catch (Exception ex)
                    {
                        // A failure while combining is only logged, so the caller gets Fail with
                        // Msg unset.
                        LogWriter.WriteErrLog("获取统计数据方法调用回调委托出错", ex);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Reached by exceptions outside the per-stage try blocks, such as a failed sign-in
                // or missing settings. The mapping follows the same order as the stages, but its
                // 404 text points to a different setting.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    funcResult.Msg = "平台授权码错误";
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    funcResult.Msg = "获取统计数据失败\r\n请检查硬件编号是否正确";
                }
                else
                {
                    funcResult.Msg = "获取统计数据失败";
                }
                LogWriter.WriteErrLog("从平台获取统计数据出错", ex);
            }

            // Every path returns this object; exceptions are never passed on to the caller.
            return funcResult;
        }
    }
}
