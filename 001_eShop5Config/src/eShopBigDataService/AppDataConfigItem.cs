/*
 * Plain string-property record describing one configured app service: product and customer
 * identity, database port and name, login account and password, service names, status and version,
 * registration details and remarks. It has no behaviour, and every field is a string, including
 * the port and the binding time.
 */
namespace eShopBigDataService
{
    /// <summary>
    /// 已配置的App服务
    /// </summary>
    public class AppDataConfigItem
    {
        public string AppId { get; set; }
        public string ProductName { get; set; }
        public string ProductId { get; set; }
        public string ExampleName { get; set; }
        public string DBPort { get; set; }
        public string DBName { get; set; }
        public string ServiceStatus { get; set; }
        public string ServiceStatusName { get; set; }
        public string Remarks { get; set; }
        public string Password { get; set; }
        public string Account { get; set; }
        public string Product { get; set; }
        public string CustomerName { get; set; }
        public string BindingTime { get; set; }
        public string ServiceDisplayName { get; set; }
        public string ServiceName { get; set; }
        public string ServiceVersion { get; set; }
        public string RegisterInfo { get; set; }
    }
}
