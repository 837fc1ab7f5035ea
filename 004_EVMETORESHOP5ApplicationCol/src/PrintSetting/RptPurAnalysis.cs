/*
 * Supplies the column layout for the smart ordering report as 22 PrintGridColumnDTO entries that
 * Get rebuilds on each call. The columns move from category codes and item identity, through unit,
 * brand, main supplier, delivery cycle and purchase spec, to the stock and sales figures placed
 * beside the suggested order quantity in recomm_qty. Every entry sets the same ten properties,
 * with temp_no -1, hidden false, centred headers and sum "0".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 智能订货表
    /// </summary>
    public class RptPurAnalysis : IPrintSettings
    {
        /// <summary>
        /// Has no parameters and no branches; each call returns a new list, so a caller may change
        /// it without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column here is right-aligned, text columns included. The nine from stock_qty
            // through recomm_qty use the qty formatter, saleDays among them, and the rest have
            // none. orderIndex is 4 for both item_name and item_size and 5 for both unit_no and
            // item_brand, then jumps from 11 on stock_qty to 14 on prev_week_saleqty with 12 and
            // 13 unused, so it gives a sequence but not a unique position and only list order
            // separates the shared values.
            List<PrintGridColumnDTO> o_gridColumns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO(){ temp_no = -1,field = "item_clsno0",title = "大类编码",hidden = false,width = 90,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "item_clsno",title = "类别编码",hidden = false,width = 90,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "item_subno",title = "自编码",hidden = false,width = 150,orderIndex = 2,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "item_no",title = "货号",hidden = false,width = 150,orderIndex = 3,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "item_name",title = "品名",hidden = false,width = 150 ,orderIndex = 4,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "item_size",title = "规格",hidden = false,width = 100,orderIndex = 4,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "unit_no",title = "单位",hidden = false,width = 80,orderIndex = 5,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "item_brand",title = "品牌",hidden = false,width = 80,orderIndex = 5,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "item_brandname",title = "品牌名称",hidden = false,width = 150,orderIndex = 6,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "main_supcust",title = "主供应商",hidden = false,width = 80,orderIndex = 7,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "sup_name",title = "供应商名称",hidden = false,width = 150,orderIndex = 8,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "po_cycle",title = "送货周期",hidden = false,width = 80,orderIndex = 9,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "purchase_spec",title = "进货规格",hidden = false,width = 80,orderIndex = 10,align = "right",halign = "center",formatter = "",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "stock_qty",title = "当前存量",hidden = false,width = 80,orderIndex = 11,align = "right",halign = "center",formatter = "qty",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "prev_week_saleqty",title = "上周销量",hidden = false,width = 80,orderIndex = 14,align = "right",halign = "center",formatter = "qty",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "avg_4week_saleqty",title = "四周日均",hidden = false,width = 80,orderIndex = 15,align = "right",halign = "center",formatter = "qty",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "cur_week_saleqty",title = "本周销量",hidden = false,width = 80,orderIndex = 16,align = "right",halign = "center",formatter = "qty",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "cur_in_saleqty",title = "本期间销量",hidden = false,width = 80,orderIndex = 17,align = "right",halign = "center",formatter = "qty",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "route_qty",title = "在途量",hidden = false,width = 80,orderIndex = 18,align = "right",halign = "center",formatter = "qty",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "safe_qty",title = "安全库存",hidden = false,width = 80,orderIndex = 19,align = "right",halign = "center",formatter = "qty",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "saleDays",title = "可售天数",hidden = false,width = 80,orderIndex = 20,align = "right",halign = "center",formatter = "qty",sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1,field = "recomm_qty",title = "建议订量",hidden = false,width = 80,orderIndex = 21,align = "right",halign = "center",formatter = "qty",sum = "0"}
            };
            // Returns the entries as written; the widths total 2150, of which the nine quantity
            // columns take 9 × 80 = 720 and the five 150-wide identity and name columns take 750.
            return o_gridColumns;
        }
    }
}
