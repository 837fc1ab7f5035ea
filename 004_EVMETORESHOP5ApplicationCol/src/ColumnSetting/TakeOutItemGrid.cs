/*
 * Supplies the default column definitions for the grid tagged "TakeOutItemGrid", which pairs local
 * item fields (dishno, dishname, dishspec) with their online counterparts and a memo column, nine
 * in all, with orderIndex 0 to 8 in list order. Editor keys vary by column: "edItemNoText" on
 * dishno and "span" on dishname and memo. Every column sets editable to an empty string.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Common;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 多平台外卖商品匹配-进销存表格设置
    /// </summary>
    public class TakeOutItemGrid : IColumnSettings
    {
        /// <summary>
        /// Each call creates new entry objects, so a caller that edits the result does not change
        /// the defaults seen by later callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // dishname is the single column whose hidden value is an empty string rather than the
            // text of Enums.YorNEnum.No. memo is the single column whose sortable and checkbox are
            // empty. Code that reads these properties must therefore accept "" as well as the enum
            // text. Widths range from 80 for dishspec to 230 for the two name columns. The
            // online_dishEcode field name, with its capital E, is kept exactly as written because
            // it keys the column.
            List<t_sys_grid_column_setting> TakeOutItemGrid = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag = "TakeOutItemGrid",field="dishno",title="线下商品货号",width=180,align="left",halign="center",formatter="",editor="edItemNoText",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "TakeOutItemGrid",field="dishname",title="线下商品名称",width=230,align="left",halign="center",formatter="",editor="span",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden="",checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "TakeOutItemGrid",field="dishspec",title="线下规格",width=80,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "TakeOutItemGrid",field="online_dishno",title="线上商品货号",width=180,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "TakeOutItemGrid",field="online_dishname",title="线上商品名称",width=230,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "TakeOutItemGrid",field="online_spec",title="线上规格",width=90,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){ flag = "TakeOutItemGrid",field="online_branchno",title="线上门店编号",width=90,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=6,editable="",operId=""},
				new t_sys_grid_column_setting(){ flag = "TakeOutItemGrid",field="online_dishEcode",title="线上产品编码",width=100,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=7,editable="",operId=""},

                new t_sys_grid_column_setting(){ flag = "TakeOutItemGrid",field="memo",title="备注",width=180,align="left",halign="center",formatter="",editor="span",sortable="",hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox="",isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=8,editable="",operId=""}};
            // Returns the nine definitions unsorted. Because orderIndex already matches list
            // position here, sorting would not change the order.
            return TakeOutItemGrid;
        }
    }
}
