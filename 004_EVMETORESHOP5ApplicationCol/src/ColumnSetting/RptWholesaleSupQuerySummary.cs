/*
 * Builds the default column layout for the report grid tagged "RptWholesaleSupQuerySummary"
 * through IColumnSettings. Four left-aligned identity columns come first: a supplier code and name
 * pair (main_supcust, mainsup_name), then a customer code and name pair (supcust_no, sup_name).
 * Six right-aligned numeric columns follow, using the "qty" and "amount" formatters. The numeric
 * part matches RptWholesaleQueryItemBrandSummary entry for entry except for the flag, so width or
 * sort changes to those columns must be made in both places to keep the two reports alike.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state. Every call to Get produces an independent copy of the same layout.
    /// </summary>
    public class RptWholesaleSupQuerySummary : IColumnSettings
    {
        /// <summary>
        /// Returns ten columns with orderIndex values 0, 1, 2, 3, 8, 10, 11, 12, 14, 16. The values
        /// rise strictly down the list, so sorting by orderIndex keeps list order. No value
        /// repeats.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A fresh list with fresh column objects is built per call, so a caller can hide or
            // resize columns without affecting other callers.
            var cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // This flag appears unchanged on all ten entries. Among the identity columns,
                    // only main_supcust has sortable "1"; the other three are "0". Among the
                    // numeric columns, sub_tax_amt and return_qty are "0" and the rest are "1".
                    // checkbox is "0" everywhere except sml_real_qty, where it is empty.
                    flag= "RptWholesaleSupQuerySummary",
                    field= "main_supcust",
                    title="供应商编码",
                    width=110,
                    align="left",
                    halign="center",
                    formatter= "",
                    editor= "",
                    sortable=  "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=0,
                    editable="",
                    operId="",
                },
                new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleSupQuerySummary",
                    field= "mainsup_name",
                    title="供应商名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter= "",
                    editor= "",
                    sortable=  "0",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=1,
                    editable="",
                    operId="",
                },
                new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleSupQuerySummary",
                    field= "supcust_no",
                    title="客户编码",
                    width=90,
                    align="left",
                    halign="center",
                    formatter= "",
                    editor= "",
                    sortable=  "0",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=2,
                    editable="",
                    operId="",
                },
                new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleSupQuerySummary",
                    field= "sup_name",
                    title="客户名称",
                    width=110,
                    align="left",
                    halign="center",
                    formatter= "",
                    editor= "",
                    sortable=  "0",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=3,
                    editable="",
                    operId="",
                },new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleSupQuerySummary",
                    field= "sml_real_qty",
                    title="小计数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "qty",
                    editor= "",
                    sortable=  "1",
                    hidden= "0",
                    checkbox= "",
                    isPrint= "1",
                    styler= "",
                    orderIndex=8,
                    editable="",
                    operId="",
                },
                new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleSupQuerySummary",
                    field= "sub_tax_amt",
                    title="不含税售价金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter= "amount",
                    editor= "",
                    sortable=  "0",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=10,
                    editable="",
                    operId="",
                },
             new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleSupQuerySummary",
                    field= "tax_amt",
                    title="税额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "amount",
                    editor= "",
                    sortable=  "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=11,
                    editable="",
                    operId="",
                },
        new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleSupQuerySummary",
                    field= "real_qty",
                    title="销售数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "qty",
                    editor= "",
                    sortable=  "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=12,
                    editable="",
                    operId="",
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleSupQuerySummary",
                    field= "return_qty",
                    title="退货数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "qty",
                    editor= "",
                    sortable=  "0",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=14,
                    editable="",
                    operId="",
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleSupQuerySummary",
                    field= "send_qty",
                    title="赠送数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "qty",
                    editor= "",
                    sortable=  "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=16,
                    editable="",
                    operId="",
                }
            };

            // The list always holds exactly ten entries.
            return cols;
        }
    }
}
