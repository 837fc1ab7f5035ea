namespace JalviNo.eShop.BusinessApp.ServiceBase
{
    /// <summary>
    /// 业务处理类：由ApiCommandHandleCenter注入请求上下文
    /// </summary>
    public interface IBusinessContext
    {
        BusinessContext context { get; set; }
    }
}
