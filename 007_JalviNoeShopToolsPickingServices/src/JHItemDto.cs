/*
 * Flat shape of one picking detail row, made of long ids, string codes and decimal amounts and
 * quantities. Several of its names match t_jh_sheet_detail columns that PickingToolService reads,
 * such as flow_id, sheet_no, voucher_no, item_no, real_qty and org_real_qty, so Dapper would bind
 * those columns to it by name.
 */
namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class JHItemDto
    {
        /// <summary>
        /// Held as long here, while JHDetailItemDto and RealTimeSaveItemDto hold flow_id as
        /// decimal, so values pass between them only through an explicit conversion.
        /// </summary>
        public long flow_id { get; set; }
        public string sheet_no { get; set; }
        public long row_no { get; set; }
        public string branch_no { get; set; }
        /// <summary>
        /// In CreateFJOutSheet the first two characters of a voucher number become trans_no, and
        /// GetPrintInfoBySheetNo chooses its label by the prefixes SS, SO, DO and DY.
        /// </summary>
        public string voucher_no { get; set; }
        public string voucher_date { get; set; }
        public string customer_no { get; set; }
        public string item_no { get; set; }
        public string barcode { get; set; }
        /// <summary>
        /// GetTagInfo can compare real_qty against org_real_qty times a rate: with org_real_qty 10
        /// and rate 1.2 the bound is 12, so a real_qty of 13 passes and 12 does not.
        /// </summary>
        public decimal org_real_qty { get; set; }
        public decimal real_qty { get; set; }
        public decimal weight { get; set; }
        public string batch_no { get; set; }
        public decimal valid_qty { get; set; }
        public long pid { get; set; }
        public decimal price { get; set; }
        public decimal current_cost { get; set; }
        public decimal item_discount { get; set; }
        public string item_tax_flag { get; set; }
        public string item_tax { get; set; }
        public decimal amount { get; set; }
        public decimal item_tax_cost { get; set; }
        public decimal tax { get; set; }
        public decimal amount_1 { get; set; }
        public string warehouse { get; set; }
        public string location { get; set; }
        public string staff_code { get; set; }
        public decimal net_qty { get; set; }
        public decimal d_price { get; set; }
        public decimal d_amount { get; set; }
        public decimal changeless_price { get; set; }
        public decimal changeless_qty { get; set; }
        public decimal changeless_amount { get; set; }
        public decimal actual_speci { get; set; }
        public decimal actual_unitper { get; set; }
        public string prtr_no { get; set; }
        /// <summary>
        /// Held as a string, unlike the decimal quantity fields around it.
        /// </summary>
        public string multi_qty { get; set; }
        public decimal item_cost_full { get; set; }
        public string collar_no { get; set; }
        public string subassembly { get; set; }
        public decimal settle_full_price { get; set; }
        public string item_no_new { get; set; }
        public decimal disc_rate { get; set; }
        public string color_no { get; set; }
        public string size_no { get; set; }
        public string rlocation { get; set; }
        public string branch_cost { get; set; }
        public decimal item_settle_full_cost { get; set; }
        public decimal item_cost_full_new { get; set; }
        public long settle_flag { get; set; }
        public string changeless_new { get; set; }
        public decimal outbox_price { get; set; }
        public decimal outbox_qty { get; set; }
        public decimal outbox_amount { get; set; }
        public decimal decimal_digit_qty { get; set; }
        public decimal decimal_digit_sum { get; set; }
        public decimal old_tax_rate { get; set; }
    }
}
