/*
 * Supplies the fixed column layout for a customer fee summary grid. Get returns a fresh
 * five-column list keyed by the flag RptCustomerFeeQuerySum, with branch and customer identifiers
 * first and the fee subtotal last.
 */
using System.Collections.Generic;

using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptCustomerFeeQuerySum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The four identifier columns are 80 wide and left-aligned. sheet_amt is 90 wide,
            // right-aligned and uses the amount formatter. orderIndex runs 0 to 4 with no gaps,
            // matching list order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
     new t_sys_grid_column_setting(){flag="RptCustomerFeeQuerySum",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptCustomerFeeQuerySum",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptCustomerFeeQuerySum",field="supcust_no",title="客户编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptCustomerFeeQuerySum",field="sup_name",title="客户名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptCustomerFeeQuerySum",field="sheet_amt",title="费用小计",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
            };

            // A new list is built on each call, so edits a caller makes to it do not carry into
            // later calls.
            return list;
        }
    }
}
