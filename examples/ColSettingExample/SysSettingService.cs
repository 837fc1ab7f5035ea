/*
 * Answers system-setting lookups. A value passed in the constructor dictionary wins, then the
 * appSettings entry with the same name, then the caller's default. The other members are thin
 * lookups built on GetSystemValByVarId with fixed names or defaults. The third parameter is
 * accepted and not used.
 */
using System.Collections.Generic;
using System.Configuration;
using EVMETOR.ESHOP5.Domain.Admin.Contract;

namespace ColSettingExample
{
    /// <summary>
    /// 代替网站的系统参数服务（t_sys_system）：取自命令行的 名称=值，没有时取 .config 的 appSettings
    /// </summary>
    public class SysSettingService : ISysSettingService
    {
        private readonly IDictionary<string, string> values;

        public SysSettingService(IDictionary<string, string> values)
        {
            this.values = values;
        }

        public string GetSystemValByVarId(string varId, string defVal, bool b)
        {
            // Command-line values take precedence over the config file, even when the value is
            // empty.
            if (values.TryGetValue(varId, out var val))
            {
                return val;
            }
            return ConfigurationManager.AppSettings[varId] ?? defVal;
        }

        public string SubTradeVersion()
        {
            return GetSystemValByVarId("SubTradeVersions", "", true);
        }

        public bool ShowSysVarId(string varId)
        {
            // Only the exact text "1" counts as on. A missing setting defaults to "0", so it is
            // off.
            return GetSystemValByVarId(varId, "0", true) == "1";
        }

        public string TradeVersions()
        {
            return GetSystemValByVarId("TradeVersions", "", true);
        }
    }
}
