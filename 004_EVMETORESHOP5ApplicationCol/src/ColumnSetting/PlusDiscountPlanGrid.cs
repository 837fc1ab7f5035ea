/*
 * Supplies the fixed column layout for the grid tagged "PlusDiscountPlanGrid" as seven
 * t_sys_grid_column_setting entries. Get builds a new list from literals on each call, so the
 * class keeps no state and needs no call order. Every entry names an editor and has sortable "0",
 * which sets this grid apart from the report grids further on. Those report grids leave the editor
 * empty and mark columns sortable.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings only through Get; there are no fields or constructor.
    /// </summary>
    public class PlusDiscountPlanGrid:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get() {
            // Entries are written in orderIndex order 0 through 6 with no gaps, so list position
            // and index agree here. code_name uses the editor "span" while every other entry names
            // an "ed…" editor or "editorItem". Each flag repeats the class name, so an entry
            // copied from another grid needs its flag changed.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                { new t_sys_grid_column_setting { flag = "PlusDiscountPlanGrid", field = "oper_type", title = "操作对象", width = 80, align = "left", halign = "center", formatter = "", editor = "edOperType", sortable = "0", hidden = "0", checkbox = "", isPrint = "1",styler ="" , orderIndex = 0, editable = "", operId = "" } },
                { new t_sys_grid_column_setting { flag = "PlusDiscountPlanGrid", field = "oper_code", title = "编号", width = 130, align = "left", halign = "center", formatter = "", editor = "editorItem", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" } },
                { new t_sys_grid_column_setting { flag = "PlusDiscountPlanGrid", field = "code_name", title = "名称", width = 180, align = "left", halign = "center", formatter = "", editor = "span", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" } },
                { new t_sys_grid_column_setting { flag = "PlusDiscountPlanGrid", field = "baseprice_type", title = "基准价格", width = 90, align = "left", halign = "center", formatter = "", editor = "edBasepriceType", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" } },
                { new t_sys_grid_column_setting { flag = "PlusDiscountPlanGrid", field = "compute_sign", title = "运算符号", width = 80, align = "left", halign = "center", formatter = "", editor = "edComputeSign", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" } },
                { new t_sys_grid_column_setting { flag = "PlusDiscountPlanGrid", field = "compute_val", title = "数值", width = 100, align = "left", halign = "center", formatter = "", editor = "edVal", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" } },
                { new t_sys_grid_column_setting { flag = "PlusDiscountPlanGrid", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "edMemo", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" } }
            };
            // The caller gets the newly built list itself, so changing it does not alter what
            // later calls return.
            return list;
            }
    }
}
