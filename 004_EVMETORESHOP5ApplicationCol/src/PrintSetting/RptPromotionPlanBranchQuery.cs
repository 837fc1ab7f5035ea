/*
 * Supplies the fixed column layout for the promotion plan branch detail report: a single Get
 * method builds and returns a list of 31 PrintGridColumnDTO entries, one per column, reading
 * nothing from outside the class and keeping no state between calls. Each entry ties a data key in
 * field to a Chinese header in title and sets its width, position, hidden flag, cell and header
 * alignment, formatter name and sum flag. The columns run from plan and branch identifiers,
 * through item data, promotion prices and buy-over thresholds, to the validity period and the
 * item's category and brand.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 促销方案分店明细表
    /// </summary>
    public class RptPromotionPlanBranchQuery : IPrintSettings
    {
        /// <summary>
        /// Builds the layout from literals on every call, so each caller gets a new list and can
        /// hide, reorder or resize columns without changing what later calls return. The method
        /// takes no input and has no branch, so its result never depends on the current user,
        /// branch or report data.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets the same ten properties: temp_no is -1 throughout, hidden is false
            // and sum is "0" for all 31 columns, and every header is centred. Text columns are
            // left-aligned with an empty formatter, while numeric ones are right-aligned and use
            // price, qty or amount; the two dates use dateNotBySetting and the two times have no
            // formatter. orderIndex climbs from 0 to 27 but is 10 for each of specPrice, price,
            // cost_price and spe_in_price, so only their place in this list tells those four
            // apart. Field strings keep their mixed case, as in specPrice and Allqty.
            List<PrintGridColumnDTO> o_gridColumns = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO(){ temp_no = -1,field = "plan_no",title = "方案编号",hidden = false,width = 140,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "plan_name",title = "方案名称",hidden = false,width = 150,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "branch_no",title = "分店编码",hidden = false,width = 100,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "branch_name",title = "分店名称",hidden = false,width = 100,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_no",title = "货号",hidden = false,width = 100,orderIndex = 4,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_name",title = "品名",hidden = false,width = 130 ,orderIndex = 5,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_subno",title = "自编码",hidden = false,width = 100,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "rule_describe",title = "促销规则名称",hidden = false,width = 140,orderIndex = 7,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "group_no",title = "组号",hidden = false,width = 40,orderIndex = 8,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "sale_price",title = "零售价",hidden = false,width = 80,orderIndex = 9,align = "right",halign = "center",formatter = "price",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "specPrice",title = "促销价",hidden = false,width = 80,orderIndex = 10,align = "right",halign = "center",formatter = "price",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "price",title = "进价",hidden = false,width = 80,orderIndex = 10,align = "right",halign = "center",formatter = "price",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "cost_price",title = "成本价",hidden = false,width = 80,orderIndex = 10,align = "right",halign = "center",formatter = "price",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "spe_in_price",title = "特进价",hidden = false,width = 80,orderIndex = 10,align = "right",halign = "center",formatter = "price",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "rate",title = "折扣",hidden = false,width = 80,orderIndex = 11,align = "right",halign = "center",formatter = "qty",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "qty",title = "买满数量",hidden = false,width = 80,orderIndex = 12,align = "right",halign = "center",formatter = "qty",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "all_salemoney",title = "买满金额",hidden = false,width = 90,orderIndex = 13,align = "right",halign = "center",formatter = "amount",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "all_addmoney",title = "买满加金额",hidden = false,width = 90,orderIndex = 14,align = "right",halign = "center",formatter = "amount",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "all_sendmoney",title = "买满送金额",hidden = false,width = 90,orderIndex = 15,align = "right",halign = "center",formatter = "amount",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "all_jsmoney",title = "买满减金额",hidden = false,width = 90,orderIndex = 16,align = "right",halign = "center",formatter = "amount",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "Allqty",title = "全场限量",hidden = false,width = 90,orderIndex = 17,align = "right",halign = "center",formatter = "qty",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "vip_type",title = "会员类型",hidden = false,width = 90,orderIndex = 18,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "week",title = "生效星期",hidden = false,width = 90,orderIndex = 19,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "begin_date",title = "开始日期",hidden = false,width = 75,orderIndex = 20,align = "left",halign = "center",formatter = "dateNotBySetting",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "end_date",title = "结束日期",hidden = false,width = 75,orderIndex = 21,align = "left",halign = "center",formatter = "dateNotBySetting",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "begin_time",title = "开始时间",hidden = false,width = 55,orderIndex = 22,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "end_time",title = "结束时间",hidden = false,width = 55,orderIndex = 23,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_clsno",title = "类别",hidden = false,width = 90,orderIndex = 24,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_clsname",title = "类别名称",hidden = false,width = 100,orderIndex = 25,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_brand",title = "品牌",hidden = false,width = 90,orderIndex = 26,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_brandname",title = "品牌名称",hidden = false,width = 100,orderIndex = 27,align = "left",halign = "center",formatter = "",sum = "0"}
            };
            // The list is returned in the order written, which is also the only thing that orders
            // the four columns sharing orderIndex 10. With all 31 columns visible the widths sum
            // to 2830, starting 140 + 150 for the two plan columns and 100 for each branch column;
            // hiding the 140-wide rule_describe column would bring the total to 2690.
            return o_gridColumns;
        }
    }
}
