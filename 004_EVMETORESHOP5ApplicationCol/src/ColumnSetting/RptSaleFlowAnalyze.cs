/*
 * Supplies the default grid columns for the sales flow analysis report, using the flag
 * "RptSaleFlowAnalyze". Get builds and returns a new list of fifteen t_sys_grid_column_setting
 * entries on each call, with no shared state. The entries are declared out of orderIndex order.
 * For example, flow_no is second in the list with index 1, and cost_price is sixth with index 0.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single stateless Get method, so each call gives the same
    /// default layout.
    /// </summary>
    public class RptSaleFlowAnalyze : IColumnSettings
    {
        /// <summary>
        /// Builds the list from literals only, with no input, lookup or failure path.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only four columns are sortable ("1"): flow_no, item_no, sale_price and
            // avg_sale_price. Every other column has sortable "0". The formatters used are
            // "sheetNo", "amt", "qty", "percent" and "profit". sale_qty and sale_money share
            // orderIndex 9.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
new t_sys_grid_column_setting{
// All entries are visible and printable. discount is the only entry that also sets cellCss, to
// "ggCss", which the other entries leave unset.
flag= "RptSaleFlowAnalyze",
field= "branch_name",
title= "门店名称",
width= 110,
align= "left",
halign= "center",
formatter= "",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 3,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "flow_no",
title= "单号",
width= 150,
align= "center",
halign= "center",
formatter= "sheetNo",
editor= "",
sortable= "1",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 1,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "vip_no",
title= "卡号",
width= 80,
align= "center",
halign= "center",
formatter= "",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 25,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "item_no",
title= "货号",
width= 110,
align= "left",
halign= "center",
formatter= "",
editor= "",
sortable= "1",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 5,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "item_name",
title= "品名",
width= 130,
align= "center",
halign= "center",
formatter= "",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 6,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "cost_price",
title= "成本价",
width= 80,
align= "left",
halign= "center",
formatter= "amt",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 0,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "sale_price",
title= "零售价",
width= 110,
align= "left",
halign= "center",
formatter= "amt",
editor= "",
sortable= "1",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 2,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "avg_sale_price",
title= "成交均价",
width= 150,
align= "center",
halign= "center",
formatter= "amt",
editor= "",
sortable= "1",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 4,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "sale_qty",
title= "数量",
width= 90,
align= "right",
halign= "center",
formatter= "qty",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 9,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "sale_money",
title= "金额",
width= 90,
align= "right",
halign= "center",
formatter= "amt",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 9,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "discount",
title= "折扣",
width= 80,
align= "right",
halign= "center",
formatter= "percent",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 15,
editable= "",
operId= "",
cellCss= "ggCss"
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "profit",
title= "毛利",
width= 60,
align= "left",
halign= "center",
formatter= "profit",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 7,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "sale_name",
title= "营业员名称",
width= 80,
align= "left",
halign= "center",
formatter= "",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 31,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "ret_memo",
title= "退货原因",
width= 80,
align= "left",
halign= "center",
formatter= "",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 32,
editable= "",
operId= ""
},
new t_sys_grid_column_setting{
flag= "RptSaleFlowAnalyze",
field= "memo",
title= "备注",
width= 80,
align= "left",
halign= "center",
formatter= "",
editor= "",
sortable= "0",
hidden= "0",
checkbox= "0",
isPrint= "1",
styler= "",
orderIndex= 35,
editable= "",
operId= ""
}
                           };

            // Hands back the new list, in declaration order rather than sorted by orderIndex.
            return list;
        }
    }
}
