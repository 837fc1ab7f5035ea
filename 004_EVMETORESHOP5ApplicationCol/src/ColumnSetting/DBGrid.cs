/*
 * Supplies the default column layout for the editable line-item grid flagged "DBGrid". It holds
 * twenty-five records, one per item field. Records name an editor for cell input, and nine of them
 * set editable = "1": item_no, item_barcode, large_qty, real_qty, send_qty, valid_days,
 * produce_date, valid_date and unit_box. Hidden, print and width settings are fixed here, and Get
 * hands the list out through IColumnSettings like the other layouts.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Unlike the query-grid layouts, this one fills the editor property on almost every column.
    /// Descriptive columns get "span", and input columns get a named editor such as "edItemNoText"
    /// or "edRealQtyNumber". Only item_supcust has an empty editor.
    /// </summary>
    public class DBGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call, so edits to the returned records never reach
        /// later calls. No column here sets sortable, and every header alignment is "center".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Numeric columns are right-aligned: large_qty, real_qty, send_qty, valid_days, tax
            // and unit_box. The first four also use the "qty" formatter, while tax uses "rate" and
            // valid_date uses "outOfDate". Seven columns start hidden ("1"): send_qty, valid_days,
            // place_no, place_name, item_bigclsno, item_bigclsname and item_supcust. Three columns
            // have isPrint = "0": send_qty, item_supcust and unit_box. List position and
            // orderIndex differ in places. For example, memo (25) comes before product_area (20),
            // and unit_box is written last but carries orderIndex 8, which puts it between
            // real_qty (7) and send_qty (9).
            var grid_order_set = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_no", title = "货号", width = 105, align = "left", halign = "center", formatter = "",editor = "edItemNoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 0, editable = "1", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_barcode", title = "批次", width = 130, align = "left", halign = "center", formatter = "",editor = "edBarcode", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 2, editable = "1", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "unit_no", title = "单位", width = 44, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "spec", title = "进货规格", width = 75, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "large_qty", title = "箱数", width = 87, align = "right", halign = "center", formatter = "qty",editor = "edLargeQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 6, editable = "1", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty",editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 7, editable = "1", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "send_qty", title = "赠送数量", width = 79, align = "right", halign = "center", formatter = "qty",editor = "edSendQtyNumber", sortable = "", hidden = "1", checkbox = "", isPrint = "0", editable = "1", styler = "", orderIndex = 9, operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "valid_days", title = "保质期", width = 79, align = "right", halign = "center", formatter = "qty",editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1",editable = "1", styler = "",orderIndex = 10, operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "produce_date", title = "生产日期", width = 120, align = "left", halign = "center", formatter = "",editor = "edProduceDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 15, editable = "1", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "valid_date", title = "有效日期", width = 103, align = "left", halign = "center", formatter = "outOfDate",editor = "edValidDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 16, editable = "1", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "tax", title = "税率", width = 52, align = "right", halign = "center", formatter = "rate",editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 17, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "memo", title = "备注", width = 120, align = "left", halign = "center", formatter = "",editor = "edMemoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 25, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "product_area", title = "产地", width = 120, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 20, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "place_no", title = "库位编号", width = 100, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1",styler = "",orderIndex = 21, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "place_name", title = "库位名称", width = 100, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1",styler = "",orderIndex = 22, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_bigclsno", title = "大类编码", width = 100, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1",styler = "",orderIndex = 23, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_bigclsname", title = "大类名称", width = 100, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1",styler = "",orderIndex = 24, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_clsname", title = "类别名称", width = 100, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 27, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_clsno", title = "类别编码", width = 100, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 28, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_brandname", title = "品牌名称", width = 100, align = "left", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 29, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "item_supcust", title = "第三方编码", width = 120, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "0",styler = "",orderIndex = 30, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBGrid", field = "unit_box", title = "箱单位", width = 79, align = "right", halign = "center", formatter = "",editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "0",styler = "",orderIndex = 8, editable = "1", operId = ""},
            };
            // The list is returned in its written order, not sorted by orderIndex. A consumer that
            // needs column order must read orderIndex itself and not rely on list position.
            return grid_order_set;
        }
    }
}
