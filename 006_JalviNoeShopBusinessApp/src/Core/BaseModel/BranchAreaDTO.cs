namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// pid holds the parent's id, so areas form a tree by matching pid to id.
    /// </summary>
    public class BranchAreaDTO
    {
        /// <summary>
        /// 店铺编码
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 店铺名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 上级id
        /// </summary>
        public string pid { get; set; }
    }
}
