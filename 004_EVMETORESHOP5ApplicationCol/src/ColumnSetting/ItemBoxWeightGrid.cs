/*
 * Builds the eight-column layout of ItemBoxWeightGrid, which pairs an item code and name with
 * weight figures. Base_weight, Base_num and Box_weight are right-aligned and use the qty
 * formatter, while set_code, item_name and memo are left-aligned. orderIndex runs 0 to 7 in list
 * order. set_type and set_typename are present but set hidden "1" and isPrint "0", while the other
 * six columns set hidden "0" and isPrint "1".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class ItemBoxWeightGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row sets sortable to "1", checkbox to "0" and editable to an empty string;
            // hidden and isPrint are the only properties that separate the two type columns from
            // the rest.
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){
                    // set_code uses the edItemNoText editor, and the weight, count and memo
                    // columns also take named editors, while set_type, set_typename and item_name
                    // use span. Widths range from 80 for the code and number columns up to 350 for
                    // memo.
                    flag="ItemBoxWeightGrid" ,field = "set_code", title = "货号",width = 80, align = "left",halign="center", formatter="", editor = "edItemNoText", sortable = "1", 
                    hidden = "0",checkbox =  "0",isPrint =  "1", editable="", styler="",orderIndex = 0,operId=""
                },
                 new t_sys_grid_column_setting(){
                    flag="ItemBoxWeightGrid" ,field = "set_type", title = "类型编号",width = 100, align = "left",halign="center", formatter="", editor = "span", sortable = "1", 
                    hidden = "1",checkbox =  "0",isPrint =  "0", editable="", styler="",orderIndex = 1,operId=""
                },
                   new t_sys_grid_column_setting(){
                    flag="ItemBoxWeightGrid" ,field = "set_typename", title = "类型名称",width = 100, align = "left",halign="center", formatter="", editor = "span", sortable = "1",
                    hidden = "1",checkbox =  "0",isPrint =  "0", editable="", styler="",orderIndex = 2,operId=""
                },
                 new t_sys_grid_column_setting(){
                    flag="ItemBoxWeightGrid" ,field = "item_name", title = "商品名称",width = 200, align = "left",halign="center", formatter="", editor = "span", sortable = "1", 
                    hidden = "0",checkbox =  "0",isPrint =  "1", editable="", styler="",orderIndex = 3,operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="ItemBoxWeightGrid" ,field = "Base_weight", title = "基础重量",width = 80, align = "right",halign="center", formatter="qty", editor = "edBase_weight", sortable = "1",
                    hidden = "0",checkbox =  "0",isPrint =  "1", editable="", styler="",orderIndex = 4,operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="ItemBoxWeightGrid" ,field = "Base_num", title = "对应件数",width = 80, align = "right",halign="center", formatter="qty", editor = "edBase_num", sortable = "1",
                    hidden = "0",checkbox =  "0",isPrint =  "1", editable="", styler="",orderIndex = 5,operId=""
                },
                 new t_sys_grid_column_setting(){
                    flag="ItemBoxWeightGrid" ,field = "Box_weight", title = "皮重重量",width = 80, align = "right",halign="center", formatter="qty", editor = "edBasepriceType", sortable = "1",
                    hidden = "0",checkbox =  "0",isPrint =  "1", editable="", styler="",orderIndex = 6,operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="ItemBoxWeightGrid" ,field = "memo", title = "备注",width = 350, align = "left",halign="center", formatter="", editor = "edMemo", sortable = "1",
                    hidden = "0",checkbox =  "0",isPrint =  "1", editable="", styler="",orderIndex = 7,operId=""
                }
             };
            // A fresh list is built on each call, so hiding or reordering columns in the returned
            // list does not affect later calls.
            return ColumnSettings;
        }
    }
}
