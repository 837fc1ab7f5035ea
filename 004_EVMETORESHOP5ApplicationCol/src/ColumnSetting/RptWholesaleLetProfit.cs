/*
 * Describes the grid for a wholesale discount detail report. Get returns a new list of eight rows
 * tagged RptWholesaleLetProfit. They cover branch, document number, customer, salesman, trade date
 * and the discount amount.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 批发商品让利明细
    /// </summary>
    public class RptWholesaleLetProfit : IColumnSettings
    {
        /// <summary>
        /// Each call returns fresh objects, so callers may adjust widths or hide columns on the
        /// result without touching other calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every setting is written on each row. sheet_no and work_date are the only rows with
            // sortable set to 0, and they use the sheetNo and datetime formatters. prifit_amt is
            // the one right-aligned column and uses the amount formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptWholesaleLetProfit", field="branch_no", title="分店编码", width=90,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptWholesaleLetProfit", field="branch_name", title="分店名称", width=120,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptWholesaleLetProfit", field="sheet_no", title="单号", width=140,align="left", halign="center", formatter="sheetNo", editor ="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptWholesaleLetProfit", field="supcust_no", title="客户编码", width=80,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptWholesaleLetProfit", field="sup_name", title="客户名称", width=120,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptWholesaleLetProfit", field="order_man", title="业务员", width=70,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptWholesaleLetProfit", field="work_date", title="交易日期", width=150,align="left", halign="center", formatter="datetime", editor ="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptWholesaleLetProfit", field="prifit_amt", title="让利金额", width=90,align="right", halign="center", formatter="amount", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="",operId=""},
            };

            // orderIndex values are written by hand as 0 to 6 and then 9 on the last row. A new
            // column's value has to be chosen against these rather than taken from its list
            // position.
            return list;


        }
    }
}
