/*
 * Supplies the default column definitions for the grid tagged "SaleCheckItemDetailGrid": five
 * columns whose orderIndex runs 1 to 5 rather than from 0. The quantity column gets the "qty"
 * formatter and the date column gets the "date" formatter.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Common;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 交班操作明细配置
    /// </summary>
    public class SaleCheckItemDetailGrid : IColumnSettings
    {
        /// <summary>
        /// Creates new entries on each call, so changes a caller makes to one result never carry
        /// into the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other four columns, sale_qty leaves sortable and checkbox as empty
            // strings instead of enum text. Any code that reads these properties has to cope with
            // both forms. Widths differ per column, for example 65 for the quantity and 120 for
            // the item number.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag = "SaleCheckItemDetailGrid",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemDetailGrid",field="sale_type",title="形式",width=70,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemDetailGrid",field="sale_qty",title="数量",width=65,align="left",halign="center",formatter="qty",editor="",sortable="",hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox="",isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemDetailGrid",field="flow_no",title="单号",width=68,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemDetailGrid",field="oper_date",title="销售日期",width=107,align="left",halign="center",formatter="date",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=5,editable="",operId=""}
            };
            // Returns five entries, ordered so that each orderIndex is its position plus one.
            return list;
        }
    }
}
