/*
 * Supplies the default column definitions for the grid tagged "SecondCheckItemGrid": four visible
 * columns with orderIndex 0 to 3 in list order. The first two leave sortable and checkbox empty
 * and are printable. The last two are sortable but set isPrint to No.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Common;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 重盘列表设置
    /// </summary>
    public class SecondCheckItemGrid: IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call, so the result belongs to the caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // None of these columns uses a formatter, editor or styler. The only differences
            // between them are width and the sortable, checkbox and isPrint flags.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag = "SecondCheckItemGrid",field="sheet_no",title="盘点单号",width=105,align="left",halign="center",formatter="",editor="",sortable="",hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox="",isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "SecondCheckItemGrid",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="",hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox="",isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "SecondCheckItemGrid",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.No),styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "SecondCheckItemGrid",field="item_barcode",title="批号",width=100,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.No),styler="",orderIndex=3,editable="",operId=""}};
            // Returns the four definitions in the order the grid lists them.
            return list;
        }
    }
}
