/*
 * Defines the nine-column layout for the grid flagged "TDDoubleItemGrid", and Get returns a new
 * t_sys_grid_column_setting list on every call. Unlike the fully spelled-out layouts, each entry
 * assigns only flag, field, title and width, plus a formatter, editor or editable where a column
 * needs one. Every other property keeps whatever default the entity type gives it.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class TDDoubleItemGrid: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Held in one local so all nine entries carry the same flag; changing this string
            // renames the grid key in one place.
            string formName = "TDDoubleItemGrid";
            var rvList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting
            {
                // item_no is the only column given editable "1" and an editor. No entry sets
                // orderIndex, so list position is the only ordering expressed here.
                flag = formName,
                field = "item_no",
                title = "货号",
                width = 110,
                editable = "1",
                editor = "edItemNoText",
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_name",
                title = "品名",
                width = 185,
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_subno",
                title = "自编码",
                width = 100,
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_rem",
                title = "助记码",
                width = 100,
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "combine_sta",
                title = "商品类型",
                width = 100,
                formatter = "combineSta",
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_clsno",
                title = "类别编码",
                width = 80,
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_clsname",
                title = "类别名称",
                width = 100,
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_size",
                title = "规格",
                width = 60,
                formatter = "itemSize"
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "unit_no",
                title = "单位",
                width = 60,
                formatter = "unitNo"
            }
            };
            return rvList;
        }
    }
}
