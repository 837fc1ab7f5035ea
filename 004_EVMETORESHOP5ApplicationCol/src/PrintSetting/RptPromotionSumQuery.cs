/*
 * Supplies the column layout for the promotion price reduction summary report, a list of 22
 * PrintGridColumnDTO entries that Get rebuilds on each call with no shared state. The columns
 * cover branch and item identity, then quantity, prices, sales and give-away amounts, two margin
 * rates, the promotion type, range and rule, and finally category and brand codes and names. Every
 * entry sets the same ten properties, with temp_no -1, centred headers and sum "0" throughout.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 促销减价汇总表
    /// </summary>
    public class RptPromotionSumQuery : IPrintSettings
    {
        /// <summary>
        /// Needs no argument and builds everything from literals, so the result is the same on
        /// every call and the returned list belongs to the caller alone.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Only sale_qnty is right-aligned with the qty formatter; source_price, sale_price,
            // in_price, sale_money, pre_amt and send_amt are left-aligned with an empty formatter,
            // and sale_profit and spec_profit use percent. orderIndex runs from 0 to 19 and is 11
            // for send_amt, sale_profit and spec_profit, so list order is what separates those
            // three. plan_no is the only column with hidden set to true, and the category and
            // brand titles here name the code columns with "编码" and the name columns with the bare
            // label.
            List<PrintGridColumnDTO> o_gridColumns = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO(){ temp_no = -1,field = "branch_no",title = "分店编码",hidden = false,width = 90,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "branch_name",title = "分店名称",hidden = false,width = 110,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_no",title = "货号",hidden = false,width = 140,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_subno",title = "自编码",hidden = false,width = 110,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_name",title = "品名",hidden = false,width = 150,orderIndex = 4,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "sale_qnty",title = "数量",hidden = false,width = 90 ,orderIndex = 5,align = "right",halign = "center",formatter = "qty",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "source_price",title = "原价",hidden = false,width = 90,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "sale_price",title = "售价",hidden = false,width = 90,orderIndex = 7,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "in_price",title = "参考进价",hidden = false,width = 150,orderIndex = 8,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "sale_money",title = "销售金额",hidden = false,width = 90,orderIndex = 9,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "pre_amt",title = "让利金额",hidden = false,width = 150,orderIndex = 10,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "send_amt",title = "赠送金额",hidden = false,width = 90,orderIndex = 11,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "sale_profit",title = "原价毛利率",hidden = false,width = 90,orderIndex = 11,align = "left",halign = "center",formatter = "percent",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "spec_profit",title = "售价毛利率",hidden = false,width = 90,orderIndex = 11,align = "left",halign = "center",formatter = "percent",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "spec_name",title = "特价类型",hidden = false,width = 90,orderIndex = 12,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "range_name",title = "促销范围",hidden = false,width = 90,orderIndex = 13,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "rule_describe",title = "促销模式",hidden = false,width = 150,orderIndex = 14,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "plan_no",title = "促销编号",hidden = true,width = 150,orderIndex = 15,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_clsno",title = "类别编码",hidden = false,width = 90,orderIndex = 16,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_clsname",title = "类别",hidden = false,width = 100,orderIndex = 17,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_brand",title = "品牌编码",hidden = false,width = 90,orderIndex = 18,align = "left",halign = "center",formatter = "",sum = "0"},
                 new PrintGridColumnDTO(){ temp_no = -1,field = "item_brandname",title = "品牌",hidden = false,width = 100,orderIndex = 19,align = "left",halign = "center",formatter = "",sum = "0"}
            };
            // Returns the list in written order; the 22 widths total 2390, or 2240 without the
            // hidden 150-wide plan_no column.
            return o_gridColumns;
        }
    }
}
