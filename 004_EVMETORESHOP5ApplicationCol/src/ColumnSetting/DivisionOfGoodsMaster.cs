/*
 * Defines six fixed columns for the grid tagged "DivisionOfGoodsMaster" and returns them as a new
 * list of t_sys_grid_column_setting rows from the IColumnSettings Get method. The batch number,
 * item code, item name and status rows have hidden "0", while box_conn_qty and purchase_spec have
 * hidden "1" but keep isPrint "1". Unlike the empty checkbox value in the other grid classes here,
 * every row sets checkbox to "0".
 */
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so the output of Get depends on nothing but its literals.
    /// </summary>
    public class DivisionOfGoodsMaster : IColumnSettings
    {

        /// <summary>
        /// A new list is built on every call, so edits by one caller do not reach the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex takes the values 0, 1, 2, 4, 5 and 6, with no row carrying 3, which
            // leaves a gap after item_name. A row inserted with index 3 would fall between
            // item_name and status by index. The closing row ends with a trailing comma, which the
            // collection initializer allows.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{
                // Every row repeats the grid name in flag. item_no is given the "sheetNo"
                // formatter, the same name the other grids use for their number columns, and all
                // rows have sortable "1".
                flag = "DivisionOfGoodsMaster",
                field = "barcode_no",
                title = "分货批号",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint= "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
                }  ,
                 new t_sys_grid_column_setting{
                flag = "DivisionOfGoodsMaster",
                field = "item_no",
                title = "商品编码",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "sheetNo",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint= "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
                }  ,
                 new t_sys_grid_column_setting{
                flag = "DivisionOfGoodsMaster",
                field = "item_name",
                title = "商品名称",
                width = 220,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint= "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
                }  ,
                 new t_sys_grid_column_setting{
                flag = "DivisionOfGoodsMaster",
                field = "status",
                title = "分货状态",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""
                }  ,
                 new t_sys_grid_column_setting{
                flag = "DivisionOfGoodsMaster",
                field = "box_conn_qty",
                title = "关联箱数",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint= "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""
                }  ,
                 new t_sys_grid_column_setting{
                flag = "DivisionOfGoodsMaster",
                field = "purchase_spec",
                title = "进货规格",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint= "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
                }  ,
            };
            // Returns the six rows, and the list is never null or empty.
            return columns;
        }

    }
}
