/*
 * Supplies the fixed column layout for a category-level summary grid of stock movements. Get
 * returns a new twelve-column list keyed by the flag RptDaysumAnalysisMidClassSum. Category code
 * and name come first. Next are quantities for purchase, wholesale, transfer in, transfer out, POS
 * sale, POS return and POS gift, closing balance and other. A single amount column ends the list.
 */
using System.Collections.Generic;

using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptDaysumAnalysisMidClassSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex does not start at 0. The rows use 5 and 6, then 12, then even steps from
            // 14 to 26, then 31 and 43. The values rise in list order, so sorting by orderIndex
            // keeps this sequence. A column added between two others can take a free index, such
            // as 13 to sit between pi_qty (12) and so_qty (14). Quantity columns are 110 wide,
            // right-aligned and use the qty formatter. kb_sale_amt is 120 wide, uses the amount
            // formatter, and is the only row with sortable set to "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
         new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="item_clsno",title="类别编码",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="pi_qty",title="采购数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},           
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="so_qty",title="批发数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},           
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="mi_qty",title="调入数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},            
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="mo_qty",title="调出数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},        
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="pos_qty",title="pos数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},          
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="pos_ret_qty",title="pos退货数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},           
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="pos_send_qty",title="pos赠送数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""},        
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="settle_qty",title="结存数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""},               
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="oo_qty",title="其它数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=31,editable="",operId=""},         
           new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="kb_sale_amt",title="销售扣补金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=43,editable="",operId=""}
            };
            // The list is rebuilt on every call, so callers can reorder or hide columns in it
            // without changing what the next call returns.
            return list;
        }
    }
}
