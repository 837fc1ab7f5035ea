namespace eShopBigDataService
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public static class GlobalVar
    {
        /// <summary>
        /// 提示框标题
        /// </summary>
        public static readonly string AppTitle = "大数据服务配置";
        /// <summary>
        /// 大数据服务名称
        /// </summary>
        public static readonly string AppServiceName = "eShopBigDataService";
        /// <summary>
        /// 已配置App的配置文件（配置工具目录下）
        /// </summary>
        public static readonly string AppDataConfigFilename = "eShopBigDataApp.config";
        /// <summary>
        /// 服务设置文件名（不含.xml）
        /// </summary>
        public static readonly string AppServiceFilename = "eShopBigDataService";
    }
}
