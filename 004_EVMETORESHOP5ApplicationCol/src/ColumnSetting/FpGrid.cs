/*
 * Builds the default column layout for the grid tagged "FPGrid" through IColumnSettings, returning
 * ten t_sys_grid_column_setting records. Every column names a non-empty editor string as well as
 * its display options, so the records describe how cells are edited and not only how they are
 * shown. sortable and hidden are "0" on all ten entries, while alignment and formatter vary per
 * column.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless. The layout exists only inside Get and is rebuilt each time Get is called.
    /// </summary>
    public class FPGrid : IColumnSettings
    {
        /// <summary>
        /// List order is charge_no, charge_name, pay_type, default_amt, charge_way, charge_date,
        /// charge_fulldate, charge_period_day, charge_type, memo. The orderIndex values run 1, 2,
        /// 3, 5, 6, 6, 6, 6, 7, 8. There is no 0 or 4, and four columns share 6: charge_way,
        /// charge_date, charge_fulldate and charge_period_day. Their relative order is therefore
        /// set only by where their initializers sit in this list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The list and its column objects are fresh on every call. Callers may edit the result
            // without affecting later calls.
            var cols = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting()
                {
                    // All ten entries share this flag. Several columns use the same name for both
                    // formatter and editor: payType, chargeWay, chargeType. Others pair an empty
                    // formatter with an ed-prefixed editor, and charge_name uses editor "span".
                    // default_amt, charge_way, charge_date, charge_fulldate and charge_period_day
                    // are right aligned; the remaining columns are left aligned.
                    flag= "FPGrid",
                    field= "charge_no",
                    title="费用代码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edCostNo",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "FPGrid",
                    field= "charge_name",
                    title="费用名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="span",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "FPGrid",
                    field= "pay_type",
                    title="扣款方式",
                    width=140,
                    align="left",
                    halign="center",
                    formatter="payType",
                    editor="payType",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "FPGrid",
                    field= "default_amt",
                    title="扣款金额/比例",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="edSheetAmt",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "FPGrid",
                    field= "charge_way",
                    title="结算方式",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="chargeWay",
                    editor="chargeWay",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "FPGrid",
                    field= "charge_date",
                    title="扣款日(号)",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="",
                    editor="edChargeDate",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                  new t_sys_grid_column_setting()
                {
                    flag= "FPGrid",
                    field= "charge_fulldate",
                    title="扣款日期",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="",
                    editor="edChargeFullDate",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                    new t_sys_grid_column_setting()
                {
                    flag= "FPGrid",
                    field= "charge_period_day",
                    title="周期天数",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="",
                    editor="edChargePeriodDate",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "FPGrid",
                    field= "charge_type",
                    title="项目类型",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="chargeType",
                    editor="chargeType",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "FPGrid",
                    field= "memo",
                    title="备注",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edMemoText",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                }, 
                 
            };

            // The list always holds exactly ten entries.
            return cols;
        }
    }
}
