/*
 * Supplies the column layout for the RptStockQueryItemPur grid, a seventeen-column listing of
 * branch, item, stock quantity, category, brand, supplier and purchase-receipt details. Get
 * returns a newly built list on each call, with the flag written literally into every row, so
 * renaming the grid means editing each row. Two columns, the reference item status and the English
 * item name, are present but have hidden set to "1" and isPrint set to "0".
 */
using System.Collections.Generic;
using System.Web;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single stateless Get method, so the same instance can be
    /// asked for the layout repeatedly.
    /// </summary>
    public class RptStockQueryItemPur : IColumnSettings
    {
        #region IColumnSettings 成员

        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are not contiguous: the first three rows share 0, and the rest use
            // 1, 5 to 8, 14 to 17, 44, 45 and 50 to 52, so a row's position in this list and its
            // orderIndex can differ. Every row has sortable "1". The hidden rows also have isPrint
            // "0". stock_qty and last_date are right-aligned, while pursum_qty uses the qty
            // formatter but stays left-aligned. item_englishname leaves checkbox empty where the
            // other rows set "0".
            var retList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 0,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 0,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "itemNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 0,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 1,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 5,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 6,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "sale_flag", title = "参考商品状态", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0",styler = "", orderIndex = 7,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "stock_qty", title = "库存数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 8,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 14,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 15,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 16,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 17,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "sup_name", title = "参考供应商名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 44,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "item_englishname", title = "商品英文名称", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "", isPrint = "0",styler = "", orderIndex = 45,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "last_date", title = "最近采购收货时间", width = 105, align = "right", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 50,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "pursum_qty", title = "总采购收货量", width = 80, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 51,editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptStockQueryItemPur", field = "memo", title = "采购收货单品备注汇总", width = 105, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 52,editable = "", operId = ""}
            };
            // Returns the list directly; each caller gets its own instance and can change it
            // without affecting later calls.
            return retList;
        }

        #endregion
    }
}
