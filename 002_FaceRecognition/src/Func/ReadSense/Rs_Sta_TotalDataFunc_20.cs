/*
 * Builds today's visitor statistics for a shop from the ReadSense reporting API: total visitors,
 * VIP versus normal visitors, gender counts, age distribution and two-hour visit buckets. Func
 * signs in through the base class when FaceSettingData.RsSignData is null. It then makes two
 * requests in order, an all-count report and an hourly list, both spanning midnight to 23:59:59 of
 * the current local day. A failure in either step clears isSuccess, which skips the remaining work
 * and leaves Data unset with that step's message, so a Success result carries both parts.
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
    /// ReadSense 统计方法 V20
    /// </summary>
    class Rs_Sta_TotalDataFunc_20 : Rs_Sta_FuncBase<FaceTotalData_Ex>
    {
        internal override FuncResult<FaceTotalData_Ex> Func(VipAndSetData param)
        {
            FuncResult<FaceTotalData_Ex> result = new FuncResult<FaceTotalData_Ex>();
            result.Status = FuncResultStatus.Fail;

            try
            {
                if (param.FaceSettingData.RsSignData == null)
                {
                    FuncResult<bool> signInResult = SignIn(param);
                    if (!signInResult.Data)
                    {
                        result.Msg = signInResult.Msg;
                        return result;
                    }
                }

                // Both report requests share these headers, and the bearer token comes from the
                // cached sign-in data.
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("authorization", "Bearer " + param.FaceSettingData.RsSignData.auth_token);
                headers.Add("X-Requested-With", "2000");
                string shopId = param.FaceSettingData.ShopId;
                shopId = shopId == null ? "" : shopId;
                string url = param.FaceSettingData.Url;

                // isSuccess gates every later step; once it is false, nothing more is requested
                // and Status stays Fail.
                bool isSuccess = true;

                #region "总人数-总人群分布-人群性别分布-人群年龄分布"

                // These start at zero or empty, so they keep those values if the report holds no
                // items.
                long peopleTotal = 0;
                DownInfo<List<AllCountData>> downInfo = null;
                CustomerFlow customerFlow = new CustomerFlow(); SexData sexData = new SexData(); List<FaceAgeData_Ex> ageList = new List<FaceAgeData_Ex>();

                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(url + "company/reports/group_by_event?return=all_count&from_date=");
                    // The day window comes from formatting today's date with fixed times and
                    // parsing it back, which gives 00:00:00 and 23:59:59 local time.
                    sb.Append(HttpClient.DateTimeToUNIX(
                        DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision).ToString());
                    sb.Append("&to_date=");
                    sb.Append(HttpClient.DateTimeToUNIX(
                        DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision).ToString());
                    sb.Append("&shop_id=");
                    sb.Append(shopId);

                    string resultJson = HttpClient.SendData(ModelType.ReadSense, sb.ToString(), string.Empty, headers, false, 30000, 60000);
                    if (!string.IsNullOrEmpty(resultJson))
                    {
                        downInfo = HttpClient.DeserializeObject<DownInfo<List<AllCountData>>>(resultJson);
                    }
                    // Each item overwrites the totals rather than adding to them, so with several
                    // entries the last one decides the values. normal_count is customer_count
                    // minus vip_count: 120 customers with 30 VIPs give 90.
                    foreach (AllCountData item in downInfo.Data)
                    {
                        peopleTotal = Common.SISString.TryLong(item.customer_count);
                        customerFlow.vip_count = Common.SISString.TryLong(item.vip_count);
                        customerFlow.normal_count = peopleTotal - Common.SISString.TryLong(item.vip_count);

                        sexData.male = Common.SISString.TryLong(item.male_count);
                        sexData.female = Common.SISString.TryLong(item.female_count);

                        ageList = item.age_count;
                    }
                }
                catch (Exception ex)
                {
                    // Clearing isSuccess skips the hourly request and leaves Data unset with Status
                    // Fail.
                    isSuccess = false;
                    Common.LogWriter.WriteErrLog("获取总人数数据出错", ex);
                    // The message is chosen by matching the exception text against the platform's
                    // unauthorized wording and against 404.
                    if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                    {
                        result.Msg = "平台授权码错误";
                    }
                    else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                    {
                        result.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确";
                    }
                    else
                    {
                        result.Msg = "获取总人数数据失败";
                    }
                }

                #endregion

                #region "时段分布"

                HoursData hoursData = new HoursData();
                DownInfo<List<AllCountData>> downInfo2 = null;
                // This request runs only if the totals step succeeded, so the two parts never mix
                // with data from a failed step.
                if (isSuccess)
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(url + "company/reports/group_by_event?period=hour&return=all_list&from_date=");
                        sb.Append(HttpClient.DateTimeToUNIX(
                            DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")), HttpClient.UNIXPrecision).ToString());
                        sb.Append("&to_date=");
                        sb.Append(HttpClient.DateTimeToUNIX(
                            DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")), HttpClient.UNIXPrecision).ToString());
                        sb.Append("&shop_id=");
                        sb.Append(shopId);

                        //人数时段分布数据排序方式： 正序
                        sb.Append("&sort_by=asc");

                        string resultJson = HttpClient.SendData(ModelType.ReadSense, sb.ToString(), string.Empty, headers, false, 30000, 60000);
                        if (!string.IsNullOrEmpty(resultJson))
                        {
                            downInfo2 = HttpClient.DeserializeObject<DownInfo<List<AllCountData>>>(resultJson);
                        }
                        // Each hourly row is added to a two-hour bucket named after the bucket's
                        // first hour: a row at 13:00 has HH 13 and goes to twelve, and one at
                        // 23:00 goes to twenty_two.
                        foreach (AllCountData item in downInfo2.Data)
                        {
                            // Convert.ToDateTime parses with the current culture, and a row whose
                            // time cannot be parsed throws, which fails the whole hourly step.
                            string temp = Convert.ToDateTime(item.time).ToString("HH");
                            if (temp == "00" || temp == "01")
                            {
                                hoursData.zero += item.customer_count;
                            }
                            if (temp == "02" || temp == "03")
                            {
                                hoursData.two += item.customer_count;
                            }
                            if (temp == "04" || temp == "05")
                            {
                                hoursData.four += item.customer_count;
                            }
                            if (temp == "06" || temp == "07")
                            {
                                hoursData.six += item.customer_count;
                            }
                            if (temp == "08" || temp == "09")
                            {
                                hoursData.eight += item.customer_count;
                            }
                            if (temp == "10" || temp == "11")
                            {
                                hoursData.ten += item.customer_count;
                            }
                            if (temp == "12" || temp == "13")
                            {
                                hoursData.twelve += item.customer_count;
                            }
                            if (temp == "14" || temp == "15")
                            {
                                hoursData.fourteen += item.customer_count;
                            }
                            if (temp == "16" || temp == "17")
                            {
                                hoursData.sixteen += item.customer_count;
                            }
                            if (temp == "18" || temp == "19")
                            {
                                hoursData.eighteen += item.customer_count;
                            }
                            if (temp == "20" || temp == "21")
                            {
                                hoursData.twenty += item.customer_count;
                            }
                            if (temp == "22" || temp == "23")
                            {
                                hoursData.twenty_two += item.customer_count;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here also blocks building the result, even though the totals
                        // were already fetched.
                        isSuccess = false;
                        Common.LogWriter.WriteErrLog("获取人数时段分布数据出错", ex);
                        if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                        {
                            result.Msg = "平台授权码错误";
                        }
                        else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                        {
                            result.Msg = "获取统计数据失败\r\n请检查请求地址,账号、密码、门店编号是否正确";
                        }
                        else
                        {
                            result.Msg = "获取人数时段分布数据失败";
                        }
                    }
                }

                #endregion

                if (isSuccess)
                {
                    try
                    {
                        FaceTotalData_Ex faceTotalData = new FaceTotalData_Ex();
                        faceTotalData.PeopleTotal = peopleTotal;
                        faceTotalData.FaceHoursData = hoursData;

                        // no_face is added into unknown, so the returned gender data shows a
                        // single combined figure; unknown 3 and no_face 2 give 5.
                        sexData.unknown = sexData.unknown + sexData.no_face;
                        faceTotalData.FaceSexData = sexData;

                        faceTotalData.CustomerFlow = customerFlow;

                        faceTotalData.FaceAgeDataList = ageList;

                        result.Data = faceTotalData;

                        result.Status = FuncResultStatus.Success;
                    }
                    catch (Exception ex)
                    {
                        // Only the assembly of the result is guarded here; an exception leaves
                        // Status Fail with no message set.
                        Common.LogWriter.WriteErrLog("获取统计数据方法调用回调委托出错", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer handler only receives exceptions raised outside the inner try blocks,
                // such as during sign-in handling or header setup.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("未经授权"))
                {
                    result.Msg = "平台授权码错误";
                }
                else if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("404"))
                {
                    result.Msg = "获取统计数据失败\r\n请检查硬件编号是否正确";
                }
                else
                {
                    result.Msg = "获取统计数据失败";
                }
                Common.LogWriter.WriteErrLog("从平台获取统计数据出错", ex);
            }

            return result;
        }
    }
}
