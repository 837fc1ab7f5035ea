/*
 * Supplies the grid column layout under the flag "RptCustpaybackQueryGrid". Get returns seven
 * t_sys_grid_column_setting entries: an item class code and name, then five money columns covering
 * sales, amounts paid back, amounts not yet paid back, gross profit and the gross profit on the
 * unpaid part. Each call builds a new list, and no state is kept.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation whose whole behaviour is the constant list built in
    /// Get.
    /// </summary>
    public  class RptCustpaybackQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns seven columns with orderIndex 0 through 6, in list order. The widths add up to
        /// 700: 80 + 120 for the two class columns, plus 5 × 100 for the money columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The field names here use mixed case (item_clsNo, item_clsName, saleAmt, payBackAmt,
            // notPayBackAmt, mlAmt, mlAmt1). The other layouts in this namespace use lower case
            // with underscores, so these names must be kept exactly as written.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() 
            {
                 new t_sys_grid_column_setting()
                {
                    // Every entry in this layout sets sortable to "1", unlike the analysis
                    // layouts, which use "0". All five money columns use the "amount" formatter
                    // and right alignment.
                    flag="RptCustpaybackQueryGrid",
                    field="item_clsNo",
                    title="类别",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptCustpaybackQueryGrid",
                    field="item_clsName",
                    title="类别名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptCustpaybackQueryGrid",
                    field="saleAmt",
                    title="销售金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptCustpaybackQueryGrid",
                    field="payBackAmt",
                    title="回款金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptCustpaybackQueryGrid",
                    field="notPayBackAmt",
                    title="未回款金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptCustpaybackQueryGrid",
                    field="mlAmt",
                    title="毛利金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptCustpaybackQueryGrid",
                    field="mlAmt1",
                    title="未回款毛利金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                }
            };
            // Returned as built; Get has no input-dependent branch.
            return list;
        }
    }
}
