/*
 * Builds the default print-grid columns for the wholesale stock analysis report, then trims them
 * based on a system setting. Get first creates fourteen PrintGridColumnDTO entries with orderIndex
 * 0 to 13. It then resolves ISysSettingService from ObjectContainer and reads SubTradeVersions.
 * When that value is "T", it drops the two consignment stock columns before returning. The result
 * therefore depends on the container being configured and on the current setting at each call.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Domain.Admin.Contract;
using JalviNo.eShop.FrameWorkLib.Components;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Unlike the other layouts in this folder, this one is not fixed: its output depends on a
    /// system setting read during every call.
    /// </summary>
    public class RptStockQueryWSAnalyze : IPrintSettings
    {

        /// <summary>
        /// 批发库存分析 RptStockQueryWSAnalyze
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Columns cover branch, item identity, unit and size, three stock quantities, then
            // cost price, cost amount and amount excluding tax. cost_price uses the price
            // formatter, while the two amounts use amount.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                     // All columns set hidden false and sum "0". Identity columns are left-aligned
                     // and numeric columns right-aligned, each under a centered header.
                     temp_no = -1M, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1M, field = "branch_name", title = "分店名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
                },
                 new PrintGridColumnDTO() {
                     temp_no = -1M, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1M, field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"
                },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"
               },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "item_subname", title = "简称", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0"
               },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "unit_no", title = "单位", hidden = false, width = 60, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0"
               },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "item_size", title = "规格", hidden = false, width = 60, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0"
               },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "stock_qty", title = "库存数量", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "qty", sum = "0"
               },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "njcstock_qty", title = "无寄存库存", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "qty", sum = "0"
               },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "jcstock_qty", title = "寄存库存", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "qty", sum = "0"
               },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "cost_price", title = "成本价", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "price", sum = "0"
               },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "stock_amt", title = "成本金额", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0"
               },new PrintGridColumnDTO() {
                     temp_no = -1M, field = "nottax_amt", title = "不含税成本金额", hidden = false, width = 100, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0"
               }
            };
            // The service is resolved afresh on every call, so nothing is cached here and a
            // changed setting shows up at the next Get.
            var sysSettingService = ObjectContainer.Resolve<ISysSettingService>();
            // The comparison is an exact, case-sensitive string match against "T". Any other
            // result, including "t", leaves all fourteen columns in place.
            if (sysSettingService.GetSystemValByVarId("SubTradeVersions", "", true) == "T")//分销平台
            {
                // RemoveAll matches on field, so list position does not matter. It takes the list
                // from 14 entries to 12. The remaining orderIndex values then skip 9 and 10,
                // jumping from stock_qty at 8 to cost_price at 11.
                ret.RemoveAll(x => x.field == "jcstock_qty"|| x.field == "njcstock_qty");
            }
            // Returns either the full fourteen-column list or the twelve-column list trimmed for
            // the distribution platform.
            return ret;
        }
    }
}
