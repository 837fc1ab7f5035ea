using System;

namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    /// <summary>
    /// One row from pr_pbq_get_item_info_Import. Property names must match the procedure's result
    /// columns or the values stay null.
    /// </summary>
    public class ItemInfoDTO
    {
        /// <summary>
        /// 条码(条码一有输入时，才有普通条码输出)
        /// </summary>
        public String barcode { get; set; }
        /// <summary>
        /// 品牌编码
        /// </summary>
        public String brand_no { get; set; }
        /// <summary>
        /// 类别编码
        /// </summary>
        public String type_no { get; set; }
        /// <summary>
        /// 品号
        /// </summary>
        public String item_no { get; set; }
        /// <summary>
        /// 品名
        /// </summary>
        public String item_name { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public String unit_id { get; set; }
        /// <summary>
        /// 新品(N新)
        /// </summary>
        public String newflag { get; set; }
        /// <summary>
        /// 敏感(Y敏感/N不敏感)
        /// </summary>
        public String lightflag { get; set; }
        /// <summary>
        /// 新品快到保质期(Y)
        /// </summary>
        public String expireflag { get; set; }
        /// <summary>
        /// 临期标志(临期天数)
        /// </summary>
        public String shopexpiredtype { get; set; }
        /// <summary>
        /// 进价1
        /// </summary>
        public decimal? price_in { get; set; }
        /// <summary>
        /// 售价
        /// </summary>
        public decimal? price { get; set; }
        /// <summary>
        /// 是否多图
        /// </summary>
        public String mutipictureflag { get; set; }
        /// <summary>
        /// [POSSHOW]图片路径
        /// </summary>
        public String pictureposurl { get; set; }
        /// <summary>
        /// [CONFIRM]注意事项
        /// </summary>
        public String manual { get; set; }
        /// <summary>
        /// [ERP]图片路径
        /// </summary>
        public String pictureurl { get; set; }
        /// <summary>
        /// [ERP]介绍说明
        /// </summary>
        public String spec { get; set; }
        /// <summary>
        /// 保质期
        /// </summary>
        public decimal? item_aging { get; set; }
        /// <summary>
        /// 贮藏温度(芯格)
        /// </summary>
        public String shelf_note { get; set; }
        /// <summary>
        /// 是否可退
        /// </summary>
        public String branch_return_flag { get; set; }
        /// <summary>
        /// 积分品项标记
        /// </summary>
        public String shoppoint { get; set; }
        /// <summary>
        /// 卡券类型
        /// </summary>
        public String couponflag { get; set; }
        /// <summary>
        /// 核销类型
        /// </summary>
        public String verifymode { get; set; }
        /// <summary>
        /// 是否部分退款
        /// </summary>
        public String cancelpart { get; set; }
        /// <summary>
        /// 部分退款后库存返回的仓库编码
        /// </summary>
        public String cancelbranch { get; set; }
        /// <summary>
        /// These three properties have no description. They are filled by column name like the
        /// others.
        /// </summary>
        public String item_desc { get; set; }
        public String s_barcode { get; set; }
        public String branch_no { get; set; }
        /// <summary>
        /// 库存量
        /// </summary>
        public decimal? qty { get; set; }
        /// <summary>
        /// 非供应商产品标记
        /// </summary>
        public String shopsupplyflag { get; set; }
        /// <summary>
        /// 特征ID
        /// </summary>
        public long? propertyid { get; set; }
        /// <summary>
        /// 箱号
        /// </summary>
        public String s_dimension { get; set; }
        /// <summary>
        /// qr码第2个参数
        /// </summary>
        public String barcodeqrcheck { get; set; }
        /// <summary>
        /// 是否存库类型为P/R/S/Y/F
        /// </summary>
        public String existenceflag { get; set; }
        /// <summary>
        /// 箱型
        /// </summary>
        public String boxmodel { get; set; }
        /// <summary>
        /// 盲盒标记
        /// </summary>
        public String boxflag { get; set; }
    }
}
