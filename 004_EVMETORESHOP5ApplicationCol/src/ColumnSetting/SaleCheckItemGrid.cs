/*
 * Supplies the default column definitions for the grid tagged "SaleCheckItemGrid": twelve columns,
 * one of them hidden. Two columns, seccheck_flag with the "edCheckBox" editor and check_qty with
 * the "real_qty" editor, set editable to "1". Every other column leaves editable empty. List
 * position and orderIndex do not line up, so the same list yields a different column order
 * depending on which of the two a consumer sorts by.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Common;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 开始盘点列表配置
    /// </summary>
    public class SaleCheckItemGrid: IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list each time, so callers may change entries freely without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The local variable shares the class's name. In orderIndex terms the columns run 0,
            // 1, 3, 4, 10, 5, 6, 7, 8, 9, 12, 13, so values 2 and 11 are unused and check_qty,
            // fifth in the list, sorts after valid_date at 9. item_subno is the one column with
            // hidden set to Yes. The field name "serial_numer" must stay spelled exactly as it is,
            // because it is the key for that column. Columns whose sortable is empty also leave
            // checkbox empty, as with check_qty, sale_qty, valid_date and item_brandname. Others
            // use enum text, either hasSort or NoSort.
            List<t_sys_grid_column_setting> SaleCheckItemGrid = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="serial_numer",title="序号",width=35,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="seccheck_flag",title="重盘",width=40,align="center",halign="center",formatter="approved",editor="edCheckBox",sortable=Convert.ToString((int)Enums.GridSortEnum.NoSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=1,editable="1",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.Yes),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="check_qty",title="当前盘点数",width=70,align="left",halign="center",formatter="qty",editor="real_qty",sortable="",hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox="",isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=10,editable="1",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="sale_qty",title="销售数",width=50,align="left",halign="center",formatter="qty",editor="",sortable="",hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox="",isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="item_barcode",title="批号",width=110,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.NoSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="produce_date",title="生产日期",width=100,align="left",halign="center",formatter="date",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="date",editor="",sortable="",hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox="",isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="item_clsname",title="类别",width=80,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=12,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "SaleCheckItemGrid",field="item_brandname",title="品牌",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox="",isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=13,editable="",operId=""}};
            // Returns all twelve definitions in list order, not sorted by orderIndex.
            return SaleCheckItemGrid;
        }
    }
}
