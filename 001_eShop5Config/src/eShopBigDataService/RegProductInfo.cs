/*
 * Plain string record of one installed product: display name and version, install folder, database
 * name, product and customer identity, and registration info.
 */
namespace eShopBigDataService
{
    /// <summary>
    /// 注册表中已安装产品信息
    /// </summary>
    public class RegProductInfo
    {
        public string DisplayName { get; set; }
        public string InstallLocation { get; set; }
        public string DBName { get; set; }
        public string DisplayVersion { get; set; }
        public string ProductName { get; set; }
        public string AppCode { get; set; }
        public string CustomerName { get; set; }
        public string ProductID { get; set; }
        public string RegisterInfo { get; set; }
    }
}
