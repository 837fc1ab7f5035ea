/*
 * Lists the seven columns, flagged RptItemPriceAnomaly, for the item sale-price change report. The
 * columns are item number, sub-code, name, short name, category, brand and main supplier code. Get
 * builds them in one list initializer and sets no formatter on any row.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品售价异动 
    /// </summary>
    public class RptItemPriceAnomaly : IColumnSettings
    {
        /// <summary>
        /// Takes no input, keeps no state and returns a newly built list on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 through 5 and then jumps to 10 on the last row, so sorting by
            // orderIndex still places the supplier code last. sortable is an empty string on every
            // row except item_clsname, which uses "0". checkbox is empty on all rows, while hidden
            // "0" and isPrint "1" are set throughout. The comma after the last row is allowed in
            // C# collection initializers and adds no element.
            var col = new List<t_sys_grid_column_setting>
            {
                 new  t_sys_grid_column_setting{ flag = "RptItemPriceAnomaly", field = "item_no", title = "货号", width = 120,  align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemPriceAnomaly", field = "item_subno", title = "自编码",width = 120,  align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemPriceAnomaly", field = "item_name", title = "品名", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemPriceAnomaly", field = "item_subname", title = "简称",  width = 200,  align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemPriceAnomaly", field = "item_clsname", title = "类别", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemPriceAnomaly", field = "brand_name", title = "品牌", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemPriceAnomaly", field = "main_supcust", title = "供应商编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""},
            

            };
            return col;
        }
    }
}
