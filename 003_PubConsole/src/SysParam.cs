namespace PubConsole
{
    /// <summary>
    /// 系统参数（调用方在 Init 中传入）
    /// </summary>
    public class SysParam
    {
        /// <summary>
        /// 金额格式
        /// </summary>
        public string AmountFormat { get; set; }

        /// <summary>
        /// 折扣率格式
        /// </summary>
        public string RateFormat { get; set; }

        /// <summary>
        /// 数量格式
        /// </summary>
        public string NumberFormat { get; set; }

        /// <summary>
        /// 门店编码
        /// </summary>
        public string BranchNo { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string StockNo { get; set; }

        /// <summary>
        /// 总部门店编码
        /// </summary>
        public string zbBranchNo { get; set; }

        /// <summary>
        /// 礼券标志：为 1 时送购物券规则不录入赠送金额
        /// </summary>
        public string giftFlag { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        /// 是否支持电子海报
        /// </summary>
        public bool IsSupportEP { get; set; }

        /// <summary>
        /// 电子海报窗口的纵向位置
        /// </summary>
        public int yPos { get; set; }

        /// <summary>
        /// 件数折：每件累计计算（无码真码示众价同入）
        /// </summary>
        public bool IsPos_Js_NsNz { get; set; }

        /// <summary>
        /// 件数折：达到数量后只促销一件
        /// </summary>
        public bool IsPos_Js_Overstep { get; set; }

        /// <summary>
        /// 品牌促销按品牌编码相等匹配（否则按前缀）
        /// </summary>
        public bool UseEqualForPP { get; set; }

        /// <summary>
        /// 不允许打折的商品不参与促销
        /// </summary>
        public bool IsUnenDisNodis { get; set; }

        /// <summary>
        /// 有特价的商品不参与促销
        /// </summary>
        public bool IsPsNoPu { get; set; }

        /// <summary>
        /// 商品查询只用本地库
        /// </summary>
        public bool IsItemQLocal { get; set; }

        /// <summary>
        /// 服务器与本地数据访问
        /// </summary>
        public SGConn SGConn { get; set; }

        /// <summary>
        /// 服务器数据库
        /// </summary>
        public DbHelper dbHelper { get; set; }
    }
}
