using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    public class BaseBusinessMaster : BaseSheetMaster, IBaseBusinessMaster
    {
        /// <summary>
        /// 订单当前状态
        /// </summary>
        public string order_status { get; set; }
        /// <summary>
        /// 审核标志
        /// </summary>
        public string approve_flag { get; set; }
        /// <summary>
        /// 确认人员
        /// </summary>
        public string confirm_man { get; set; }
        /// <summary>
        /// 营业日期
        /// </summary>
        public DateTime? work_date { get; set; }
        /// <summary>
        /// 单据金额
        /// </summary>
        public decimal? sheet_amt { get; set; }
        /// <summary>
        /// 店号
        /// </summary>
        public string branch_no { get; set; }
    }
}
