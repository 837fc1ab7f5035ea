/*
 * Defines the nine-column layout for the grid flagged "TDDoubleItemSubGrid", built fresh on each
 * Get call with only the properties each column needs. Its item_no, item_name, item_subno, unit_no
 * and item_size columns have the same widths as in TDDoubleItemGrid (110, 185, 100, 60, 60). Here,
 * though, unit_no comes before item_size, and two price and two amount columns are added.
 * Properties an entry does not assign fall back to the entity's defaults.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class TDDoubleItemSubGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Shared by every entry so the flag stays the same across the list.
            string formName = "TDDoubleItemSubGrid";
            var rvList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting
            {
                // Same field and width as item_no in TDDoubleItemGrid but with its own title; it
                // is again the only column with editable "1" and an editor.
                flag = formName,
                field = "item_no",
                title = "小单位商品货号",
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
                field = "unit_no",
                title = "单位",
                width = 60,
                formatter = "unitNo"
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
                field = "price",
                title = "进货价",
                width = 80,
                align = "right",
                formatter = "price"
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "price_amt",
                title = "进货金额",
                width = 100,
                align = "right",
                formatter = "amount",
                hidden = "1"
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "sale_price",
                title = "零售价",
                width = 80,
                align = "right",
                formatter = "price"
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "sale_price_amt",
                title = "零售金额",
                width = 100,
                align = "right",
                formatter = "amount",
                hidden = "1"
            }
            };
            // price and sale_price use the "price" formatter with right alignment. price_amt and
            // sale_price_amt use "amount" and are the only two entries with hidden "1".
            return rvList;
        }
    }
}
