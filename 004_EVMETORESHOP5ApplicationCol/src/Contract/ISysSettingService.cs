namespace EVMETOR.ESHOP5.Domain.Admin.Contract
{
    /// <summary>
    /// 系统参数服务（t_sys_system）
    /// </summary>
    public interface ISysSettingService
    {
        /// <summary>
        /// 按参数编号取系统参数值，没有时返回defVal
        /// </summary>
        string GetSystemValByVarId(string varId, string defVal, bool b);

        /// <summary>
        /// 子版本（SubTradeVersions）
        /// </summary>
        string SubTradeVersion();

        /// <summary>
        /// 参数是否开启
        /// </summary>
        bool ShowSysVarId(string varId);

        /// <summary>
        /// 版本（TradeVersions）
        /// </summary>
        string TradeVersions();
    }
}
