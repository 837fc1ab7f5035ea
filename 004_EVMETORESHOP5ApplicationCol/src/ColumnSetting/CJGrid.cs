/*
 * Supplies the fixed column layout for a grid whose entries are all tagged with the flag "CSGrid",
 * as a hard-coded list of t_sys_grid_column_setting objects. Get is the only member. Each call
 * constructs a fresh list and fresh entries, so a caller may edit or reorder what it receives
 * without affecting later calls. Unlike the card report layouts next to it, this one marks several
 * columns editable and names an editor on every row.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get alone and holds no fields, so any instance returns
    /// the same layout.
    /// </summary>
    public class CJGrid : IColumnSettings
    {
        /// <summary>
        /// 取得列设定
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            // Nine columns, kept in declaration order. orderIndex runs 0, 1, 3, 4, 4, 7, 15, 16,
            // 25, so it is not consecutive, not unique, and does not match list position. Only
            // item_no, item_barcode, real_qty, produce_date and valid_date have editable "1". The
            // rest use editor "span", or edMemoText for memo, with editable left empty. real_qty
            // is right-aligned with formatter "qty", and valid_date uses "outOfDate"; sortable and
            // checkbox are empty on every row.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting() {flag = "CSGrid", field = "item_no", title = "货号", width = 105, align = "left", halign = "center", formatter = "", editor = "edItemNoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "1", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "CSGrid", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "CSGrid", field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "CSGrid", field = "item_barcode", title = "批次", width = 130, align = "left", halign = "center", formatter = "", editor = "edBarcode", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "1", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "CSGrid", field = "unit_no", title = "单位", width = 44, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "CSGrid", field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "1", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "CSGrid", field = "produce_date", title = "生产日期", width = 120, align = "left", halign = "center", formatter = "", editor = "edProduceDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, editable = "1", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "CSGrid", field = "valid_date", title = "有效日期", width = 103, align = "left", halign = "center", formatter = "outOfDate", editor = "edValidDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "1", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "CSGrid", field = "memo", title = "备注", width = 250, align = "left", halign = "center", formatter = "", editor = "edMemoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = ""}
                };


            return list;
        }
    }
}
