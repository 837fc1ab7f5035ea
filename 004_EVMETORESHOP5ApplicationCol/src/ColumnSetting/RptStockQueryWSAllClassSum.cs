/*
 * Defines twenty-two grid columns for the "RptStockQueryWSAllClassSum" stock report, covering
 * branch, item description, stock quantity, classification, area and supplier fields. Get returns
 * them as a newly built list on each call. Quantity columns are right-aligned with the "qty"
 * formatter, and item_no alone uses the "itemNo" formatter. sale_flag and item_englishname are
 * both hidden and excluded from printing; every other entry is visible and printable. No entry
 * names an editor, and all are sortable.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with Get alone; the class declares no fields.
    /// </summary>
    public class RptStockQueryWSAllClassSum : IColumnSettings
    {
        /// <summary>
        /// Each call builds its own list, so edits made by one caller do not leak into another or
        /// into later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex does not follow the written order. item_subname is the twenty-first entry
            // but carries 5, which places it among the item description fields by index. After
            // large_qty at 11 the numbering jumps to 37 for item_clsno and climbs one step at a
            // time to 44 for item_englishname. item_englishname is also the widest column at 200.
            // The quantity columns stock_qty, jcstock_qty and large_qty sit between the
            // descriptive fields and the classification fields.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="branch_name", title="分店名称", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_no", title="货号", width=110, align="left", halign="center", formatter="itemNo", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_name", title="品名", width=130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_subno", title="自编码", width=110, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_rem", title="助记码", width=90, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_supcust", title="第三方编码", width=90, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="unit_no", title="单位", width=60, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_size", title="规格", width=60, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="sale_flag", title="参考商品状态", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="1", checkbox="0", isPrint="0", styler="", orderIndex=9, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="stock_qty", title="库存数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="jcstock_qty", title="寄存库存", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="large_qty", title="装箱数", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=37, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=38, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=39, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=40, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=41, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="branch_clsname", title="分店区域", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=42, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="sup_name", title="供应商名称", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=43, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_subname", title="简称", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""}},
                { new t_sys_grid_column_setting { flag="RptStockQueryWSAllClassSum",field="item_englishname", title="商品英文名称", width=200, align="left", halign="center", formatter="", editor="", sortable="1", hidden="1", checkbox="", isPrint="0", styler="", orderIndex=44, editable="", operId=""}},
            };
            // All twenty-two entries are returned, including the two hidden, non-printing ones; no
            // filtering by hidden or isPrint happens here.
            return list;
        }
    }
}
