namespace JalviNo.eShop.BusinessApp.ServiceBase
{
    /// <summary>
    /// A null pageIndex, pageSize or isAsc means the caller gave none, so the consumer must choose
    /// a default. count is not nullable and stays 0 until set.
    /// </summary>
    public class PageInfo
    {
        /// <summary>
        /// 分页的第几页
        /// </summary>

        public int? pageIndex { get; set; }
        /// <summary>
        /// 每页个数
        /// </summary>

        public int? pageSize { get; set; }

        /// <summary>
        /// 排序的列
        /// </summary>
        public string orderby { get; set; }
        /// <summary>
        ///正序/倒序
        /// </summary>
        public bool? isAsc { get; set; }

        /// <summary>
        /// 数据总数
        /// </summary>
        public int count { get; set; }
    }
}
