/*
 * Init parses the caller's JSON into SysParam, attaches server and local database helpers and
 * stores the result in the shared SpContext. InitDb reads that context and refuses to run until
 * Init has set it. Both public methods return a serialized ResultClass with ErrorCode "1" on
 * success, or "0" and the exception message on failure.
 */
using System;
using System.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PubConsole
{
    /// <summary>
    /// 初始化：调用方在调用其他接口之前先调用 Init
    /// </summary>
    public partial class PromManager
    {
        /// <summary>
        /// 初始化系统参数。json 为参数对象（AmountFormat、RateFormat、NumberFormat、BranchNo、StockNo、ProductId、
        /// IsSupportEP、yPos、IsPos_Js_NsNz、IsPos_Js_Overstep、UseEqualForPP、IsUnenDisNodis、IsPsNoPu、IsItemQLocal、
        /// IsConnectServer）；服务器库与本地库取自程序配置的连接 ServerDB、LocalDB。
        /// </summary>
        public string Init(string json)
        {
            ResultClass rs = new ResultClass();
            try
            {
                LogWriter.WriteLog("初始化入参:" + json);
                // Malformed JSON throws here and is reported as ErrorCode "0".
                JObject jo = JObject.Parse(json);
                SysParam sp = jo.ToObject<SysParam>();
                // Replaces any dbHelper the JSON may have supplied; the connection name is looked
                // up in program configuration.
                sp.dbHelper = new DbHelper("ServerDB");
                sp.SGConn = new SGConn
                {
                    IsConnectServer = (bool?)jo["IsConnectServer"] ?? false,
                    ServerDal = new SGDal(sp.dbHelper),
                    LocalDal = new SGDal(new DbHelper("LocalDB"))
                };
                // Calling Init again replaces the parameters for all later calls.
                SpContext.GetMcContext().SParam = sp;
                rs.ErrorCode = "1";
                rs.ErrorMessage = "";
            }
            catch (Exception ex)
            {
                rs.ErrorCode = "0";
                rs.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(rs);
        }

        /// <summary>
        /// 安装或升级服务器库的促销与礼券库结构（InitSQL、InitSQL_Gift），每个进程执行一次
        /// </summary>
        public string InitDb()
        {
            ResultClass rs = new ResultClass();
            try
            {
                SpContext context = SpContext.GetMcContext();
                // Without Init there is no database helper, so nothing runs and the caller gets
                // ErrorCode "0".
                if (context.SParam == null)
                {
                    rs.ErrorCode = "0";
                    rs.ErrorMessage = "请先调用类库函数Init初始化！";
                    LogWriter.WriteLog(rs.ErrorMessage);
                    return JsonConvert.SerializeObject(rs);
                }
                DbInit.Run(context.SParam.dbHelper);
                rs.ErrorCode = "1";
                rs.ErrorMessage = "";
            }
            catch (Exception ex)
            {
                rs.ErrorCode = "0";
                rs.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }
            return JsonConvert.SerializeObject(rs);
        }

        /// <summary>
        /// 云链地址，取自程序配置 appSettings 的 CloudChainUrl / CloudChainTestUrl
        /// （正式环境 https://cloudchain.example，测试环境 https://test.cloudchain.example）
        /// </summary>
        private static string CloudChainUrl(bool test)
        {
            // Returns null when the chosen key is absent from appSettings.
            return ConfigurationManager.AppSettings[test ? "CloudChainTestUrl" : "CloudChainUrl"];
        }
    }
}
