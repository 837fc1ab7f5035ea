namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    public class BaseBusinessDetail : BaseSheetDetail, IBaseBusinessDetail
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        public string item_no { get; set; }
        /// <summary>
        /// 实际数量
        /// </summary>
        public decimal? real_qty { get; set; }
        /// <summary>
        /// 小计金额
        /// </summary>
        public decimal? sub_amt { get; set; }
    }
}
