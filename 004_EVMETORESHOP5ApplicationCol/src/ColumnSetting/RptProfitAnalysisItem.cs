/*
 * Returns the column layout for the item-level profit analysis grid as 23
 * t_sys_grid_column_setting rows. The rows cover branch, item, sales quantity, profit rate, class,
 * brand and supplier columns. Get builds a new list on every call and the class holds no state, so
 * callers may modify the result freely. A row's position in the list and its orderIndex are set
 * independently, and orderIndex does not follow list order.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Col;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. RptProfitAnalysisItemNoGroup declares the same 23 columns
    /// separately, with a different sortable pattern and its own flag.
    /// </summary>
    public class RptProfitAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Every row is built from literal values, so the result depends on nothing outside the
        /// method. Widths follow content: 110 for item_no and item_subno, 130 for item_name, 100
        /// for supcust_no, supcust_name and so_notsend_qty, and 120 for notsend_profit_rate,
        /// against 60 to 90 elsewhere.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Sortable is "1" only on so_qty, profit_rate and sale_tax, and every other column has
            // "0". ori_supcust_no, ori_supcust_name and sale_tax are the only rows with hidden "1"
            // and isPrint "0"; all other rows are "0" and "1". Numeric columns align right: so_qty
            // and so_notsend_qty use qty, profit_rate and notsend_profit_rate use percent, and
            // sale_tax uses amount. Unlike the class layouts, item_clsno here has an empty
            // formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="item_no", title="货号", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="item_name", title="品名", width=130, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="unit_no", title="单位", width=60, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="item_size", title="规格", width=60, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="item_subno", title="自编码", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="sale_way", title="经营方式", width=60, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="so_notsend_qty", title="不含赠送销售数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=26, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=27, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=28, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=29, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="supcust_no", title="档案供应商编码", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=30, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="supcust_name", title="档案供应商名称", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=31, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="ori_supcust_no", title="供应商编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="1", checkbox="0", isPrint="0", styler="", orderIndex=32, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="ori_supcust_name", title="供应商名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="1", checkbox="0", isPrint="0", styler="", orderIndex=33, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="notsend_profit_rate", title="不含赠送的毛利率", width=120, align="right", halign="center", formatter="percent", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=23, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItem", field="sale_tax", title="销项税", width=60, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="1", checkbox="0", isPrint="0", styler="", orderIndex=35, editable="",operId=""}
             };
            // The list goes back in initializer order. orderIndex values run from 0 up to 35 with
            // gaps, for example nothing between 8 and 12, between 23 and 26, or at 34.
            // notsend_profit_rate, with 23, sits after ori_supcust_name, with 33.
            return list;
        }

       
    }
}
