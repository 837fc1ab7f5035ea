/*
 * Supplies the fixed column layout for a customer receivables grid that splits unpaid amounts by
 * how long they are overdue. Get builds a new list on each call, keyed by the flag
 * RptCustomerFundsQueryPeriodAnalysis. The columns run in this order: customer, salesperson and
 * contract payment term; then receivable, received and unreceived totals; then the not-overdue and
 * overdue unpaid amounts. Four overdue age bands follow, from within 30 days up to over one year.
 */
using System.Collections.Generic;

using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and keeps no state, so repeated calls to Get give equal but
    /// separate lists.
    /// </summary>
    public class RptCustomerFundsQueryPeriodAnalysis : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Money columns are 100 wide, right-aligned and use the amount formatter.
            // check_out_day is right-aligned but has no formatter, so its value is shown as
            // received. oper_name and nooverdue_nopayamt set checkbox to an empty string, while
            // the other rows use "0". Code that reads this field therefore sees two different
            // values across these rows. sup_name is 120 wide, the widest column here.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="supcust_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="oper_name",title="业务员",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="check_out_day",title="合同账期",width=65,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="should_amt",title="应收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="already_amt",title="已收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="no_pay_amt",title="未收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="nooverdue_nopayamt",title="未逾期待收",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="overdue_nopayamt",title="逾期待收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="thirtyday_overnopayamt",title="逾期30天以内",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="thr_sixtyday_overnopayamt",title="逾期30-60天",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="sixty_year_overnopayamt",title="逾期60-365天",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFundsQueryPeriodAnalysis",field="oneyear_overpayamt",title="逾期一年以上",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // The list holds 13 columns, all visible, sortable and printable. orderIndex goes 0 to
            // 5 and then 7 to 13; for example, already_amt is 5 and no_pay_amt is 7, so no column
            // has 6. The values still rise in list order, so sorting by orderIndex keeps the age
            // bands in sequence after the totals.
            return list;
        }
    }
}
