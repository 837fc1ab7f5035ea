/*
 * Describes the columns of the "RptSaleAnalysisItemSalePrice" report grid as nineteen
 * t_sys_grid_column_setting entries that Get builds fresh on each call. Item identity and
 * description fields are left-aligned text. The quantity and tax columns are right-aligned and
 * name a formatter ("qty" or "rate") instead of an editor. No entry sets an editor, and every
 * entry is sortable ("1") and printable ("1"). Three code columns are hidden yet still marked for
 * printing.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through its single Get method and keeps nothing between calls.
    /// </summary>
    public class RptSaleAnalysisItemSalePrice: IColumnSettings
    {
        /// <summary>
        /// Allocates a new list on every call, so one caller may reorder or edit the entries
        /// without affecting the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 1 here, not 0, and skips values, so it does not equal an
            // entry's place in the list. For example, sale_tax is the twelfth entry but carries
            // 15. The hidden columns are item_clsno, item_brand and item_supcust. The names for
            // the class and brand codes, item_clsname and item_brandname, stay visible. checkbox
            // is "0" throughout, where the discount plan grid leaves it empty. The comma after the
            // last entry is allowed by C# collection initializers and adds no element.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {{new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_no", title = "货号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_subname", title = "简称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "sale_flag", title = "商品状态", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "sale_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "ret_qty", title = "退货数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "giv_qty", title = "赠送数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "sum_qty", title = "数量小计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "large_qty", title = "箱数小计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "sale_tax", title = "税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "combine_sta", title = "商品类型", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" }},
                {new t_sys_grid_column_setting { flag = "RptSaleAnalysisItemSalePrice", field = "item_supcust", title = "第三方编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" }},
            };
            // Nothing is filtered before returning, so the hidden columns reach the caller along
            // with the visible ones.
            return list;
        }
    }
}
