/*
 * Returns the column layout for an item-level profit analysis grid. It has the same 23 columns,
 * titles, widths, alignments, formatters, hidden and isPrint values and orderIndex values as
 * RptProfitAnalysisItem, and differs only in flag and sortable. Get builds a fresh list each time
 * and the class holds no state. Because both classes declare their rows separately, editing a
 * column in one leaves the other unchanged.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Col;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings through its single Get method. Every row carries the flag
    /// "RptProfitAnalysisItemNoGroup", which distinguishes these rows from those of the grouped
    /// item layout.
    /// </summary>
    public class RptProfitAnalysisItemNoGroup : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and always yields the same 23 rows built from literals. Widths range
        /// from 60 for unit_no, item_size, sale_way and sale_tax up to 130 for item_name, with 110
        /// for item_no and item_subno and 120 for notsend_profit_rate.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Sortable is "1" on every column except ori_supcust_no and ori_supcust_name, which
            // are "0". In the grouped item layout, only so_qty, profit_rate and sale_tax are
            // sortable. Those two supplier columns and sale_tax have hidden "1" and isPrint "0",
            // and they are the only rows set that way; sale_tax stays sortable even though hidden.
            // Text columns align left and numeric ones right: qty on so_qty and so_notsend_qty,
            // percent on profit_rate and notsend_profit_rate, and amount on sale_tax. Every header
            // is centred.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="item_no", title="货号", width=110, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="item_name", title="品名", width=130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="unit_no", title="单位", width=60, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="item_size", title="规格", width=60, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="item_subno", title="自编码", width=110, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="sale_way", title="经营方式", width=60, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="so_notsend_qty", title="不含赠送销售数量", width=100, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=26, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=27, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=28, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=29, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="supcust_no", title="档案供应商编码", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=30, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="supcust_name", title="档案供应商名称", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=31, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="ori_supcust_no", title="供应商编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="1", checkbox="0", isPrint="0", styler="", orderIndex=32, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="ori_supcust_name", title="供应商名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="1", checkbox="0", isPrint="0", styler="", orderIndex=33, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="notsend_profit_rate", title="不含赠送的毛利率", width=120, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=23, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisItemNoGroup", field="sale_tax", title="销项税", width=60, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="1", checkbox="0", isPrint="0", styler="", orderIndex=35, editable="",operId=""}
             };
            // Rows return in initializer order, which is not orderIndex order.
            // notsend_profit_rate, with 23, comes after ori_supcust_name, with 33, and the indexes
            // skip values such as 9 to 11, 20 to 22 and 34.
            return list;
        }

        
    }
}
