/*
 * Sends a cloud-chain template message for a shop and returns a JSON result whose ErrorCode is "1"
 * on success and "0" otherwise. It reads the message fields from the input JSON. When the
 * supply-account check is on, it first looks up the shop's sub-accounts. It re-invokes itself once
 * per qualifying sub-account, with that account's phone and openId substituted and the check
 * turned off, so the recursion goes only one level deep. It then posts the message for the
 * original recipient and records the send in t_msp_mess_flow when that table exists.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace PubConsole
{
    /// <summary>
    /// 促销规则中间件
    /// </summary>
    public partial class PromManager
    {
        /// <summary>
        /// 云链推送消息
        /// </summary>
        public string SendMpMessage(string json, bool SupplyAccountcheck = true)
        {
            // Starts as a failure-free object and is filled in on every path, so the method always
            // returns serialized JSON rather than throwing.
            ResultClass result = new ResultClass();
            try
            {
                LogWriter.WriteLog("云链推送消息入参:" + json);
                SpContext context = SpContext.GetMcContext();
                // A null SParam means Init has not run, and the method needs it for the ini path
                // and the database helper.
                if (context.SParam == null)
                {
                    result.ErrorCode = "0";
                    result.ErrorMessage = "请先调用类库函数Init初始化！";
                    LogWriter.WriteLog("请先调用类库函数Init初始化！");
                }
                else
                {
                    // Sets the protocol process-wide, before any HTTP call in this method is made.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    dynamic jData = JsonConvert.DeserializeObject<dynamic>(json);
                    // Any key missing from the input JSON becomes an empty string, so later
                    // concatenation and the record fields never see null.
                    string shopId = jData.shopid ?? string.Empty;
                    string custNo = jData.cust_no ?? string.Empty;
                    string mobile = jData.mobile ?? string.Empty;
                    string toUser = jData.touser ?? string.Empty;
                    string url = jData.path ?? string.Empty;
                    string first = jData.first ?? string.Empty;
                    string keyword1 = jData.keyword1 ?? string.Empty;
                    string keyword2 = jData.keyword2 ?? string.Empty;
                    string keyword3 = jData.keyword3 ?? string.Empty;
                    string keyword4 = jData.keyword4 ?? string.Empty;
                    string remark = jData.remark ?? string.Empty;
                    // Recursive calls pass false here, which stops the sub-account lookup from
                    // running again inside each forwarded send.
                    if (SupplyAccountcheck)
                    {
                        #region 判断供货商账户
                        // Any failure in the lookup, whether network, parsing or a null data list,
                        // is only logged, and the main send below still goes ahead.
                        try
                        {
                            string url1 = string.Empty;
                            SpContext objContext = SpContext.GetMcContext();
                            string sIniFilePath = System.Windows.Forms.Application.StartupPath + @"\" + objContext.SParam.ProductId + ".ini";
                            // The ini flag selects the test base URL for this lookup only when its
                            // value is exactly "true"; any other value or a missing key uses the
                            // normal one.
                            bool test = SIIniFile.GetLocalSysParam("weixin", "member_code_test", "false", sIniFilePath) == "true";
                            if (test)
                            {
                                url1 = CloudChainUrl(true) + "/api/SupplyChain/ListSupplyAccounts";
                            }
                            else
                            {
                                url1 = CloudChainUrl(false) + "/api/SupplyChain/ListSupplyAccounts";
                            }
                            System.Net.WebClient wc1 = new System.Net.WebClient();
                            wc1.Headers["Content-Type"] = "application/json";
                            wc1.Encoding = Encoding.UTF8;
                            // Only the first page of up to 200 sub-accounts is requested, so
                            // accounts beyond that are never considered.
                            string post1 = "{\"ShopId\":\"" + shopId + "\",\"ParentPhone\":\"" + mobile + "\",\"PageIndex\":1,\"PageSize\":200}";
                            LogWriter.WriteLog("云链推送消息获取子账号入参:" + post1);
                            string rev1 = wc1.UploadString(url1, "POST", post1);

                            LogWriter.WriteLog("云链推送消息获取子账号出参:" + rev1);
                            dynamic result1 = JsonConvert.DeserializeObject<dynamic>(rev1);
                            bool isSuccess1 = result1.isSuccess ?? false;
                            var data = result1.data ?? null;
                            if (isSuccess1 && data.Count > 0)
                            {
                                foreach (var item1 in data)
                                {
                                    string openId = item1["openId"] ?? string.Empty;
                                    string validity = item1["validity"] ?? string.Empty;
                                    bool isvalidTime = false;
                                    // For items with a validity date, this value is replaced by a
                                    // date-only string before the comparison.
                                    string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    if (string.IsNullOrEmpty(validity))
                                    {
                                        // An empty validity is treated as never expiring.
                                        isvalidTime = true;
                                    }
                                    else
                                    {
                                        // Both sides are formatted as yyyy-MM-dd, so the ordinal
                                        // string comparison orders them by date; an item is valid
                                        // only while today is strictly before its validity date,
                                        // meaning the validity day itself already counts as
                                        // expired.
                                        DateTime bt = Convert.ToDateTime(validity);
                                        now = DateTime.Now.ToString("yyyy-MM-dd");
                                        if (string.Compare(now, bt.ToString("yyyy-MM-dd")) < 0)
                                        {
                                            isvalidTime = true;
                                        }
                                    }
                                    // A sub-account qualifies only when its shop and supplier
                                    // number both match the input, it has an openId and it is
                                    // still valid.
                                    if (item1["shopId"].ToString().Trim() == shopId && item1["supcustNo"].ToString().Trim() == custNo && !string.IsNullOrEmpty(openId) && isvalidTime)
                                    {
                                        // These edits change only the JSON sent to the recursive
                                        // call; the locals mobile and toUser captured earlier are
                                        // unchanged, so the final send below still targets the
                                        // original recipient.
                                        jData.mobile = item1["accountPhone"].ToString().Trim();
                                        jData.touser = item1["openId"].ToString().Trim();
                                        string jsonStr = JsonConvert.SerializeObject(jData);
                                        // The nested call's returned JSON is discarded, so a
                                        // failed sub-account send does not change this call's
                                        // result.
                                        SendMpMessage(jsonStr, false);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteErrLog(ex);
                        }
                        #endregion
                    }

                    //调用云链消息方式
                    string url2 = CloudChainUrl(false) + "/api/SupplyChain/SendMpMessage";
                    Dictionary<string, string> data1 = new Dictionary<string, string>()
                    {
                        { "first",first },
                        { "keyword1",keyword1 },
                        { "keyword2",keyword2 },
                        { "keyword3",keyword3 },
                        { "keyword4",keyword4 },
                        { "remark",remark }
                    };
                    // The message is posted for the original touser and pagePath, with the six
                    // text fields nested under Data.
                    var jsonData = new Dictionary<string, object>()
                    {
                        { "Touser",toUser },
                        { "ShopId",shopId },
                        { "Template_id","YOUR_TEMPLATE_ID" },
                        { "Url","" },
                        { "PagePath",url },
                        { "Data",data1 }
                    };
                    string postData = JsonConvert.SerializeObject(jsonData);
                    System.Net.WebClient wc = new System.Net.WebClient();
                    wc.Headers["Content-Type"] = "application/json";
                    wc.Encoding = Encoding.UTF8;
                    string returnStr = wc.UploadString(url2, "POST", postData);
                    dynamic sendResult = JsonConvert.DeserializeObject<dynamic>(returnStr);
                    // A missing errcode becomes an empty string, which is treated as failure
                    // below.
                    string errcode = sendResult.errcode ?? string.Empty;
                    string errorMsg = sendResult.errmsg ?? string.Empty;

                    //插入消息记录表
                    bool isexist = context.SParam.dbHelper.DbObjectExists("t_msp_mess_flow", "U");
                    // The record is written only if the table exists, so a database without it
                    // still gets the send, with only a log line.
                    if (isexist)
                    {
                        GCommonBll bll = new GCommonBll(context.SParam.dbHelper);
                        t_msp_mess_flow model = new t_msp_mess_flow();
                        model.cust_no = custNo;
                        model.mobile = mobile;
                        model.openid = toUser;
                        model.oper_id = "1001";
                        model.mess = "";
                        model.region = "1";
                        model.memo = "";
                        // The error column stays empty on success and holds the service's errmsg
                        // otherwise.
                        model.error = errcode == "0" ? "" : errorMsg;
                        model.first = first;
                        model.keyword1 = keyword1;
                        model.keyword2 = keyword2;
                        model.keyword3 = keyword3;
                        model.keyword4 = keyword4;
                        model.keyword5 = "";
                        model.remark = "";
                        bll.SaveMspMess(model);
                    }
                    else
                    {
                        LogWriter.WriteLog("t_msp_mess_flow表不存在,未生成消息记录!");
                    }
                    // Success is reported only when the service returns errcode "0". Any other
                    // errcode, or an exception, yields "0".
                    result.ErrorCode = errcode == "0" ? "1" : "0";
                    result.ErrorMessage = errcode == "0" ? "" : errorMsg;
                    LogWriter.WriteLog("云链推送消息出参：" + returnStr);
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere outside the sub-account lookup, including the final post
                // or the record insert, is reported as failure with the exception message.
                result.ErrorCode = "0";
                result.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(result);
        }
    }
}
