/*
 * Provides the columns of a reminder report on rented items. It covers item code and name, receipt
 * number, branch, quantity, rental start and end dates, overdue days, and customer or member name,
 * phone and card number. Get returns a new twelve-row list on each call and keeps no state. Every
 * row carries flag RentVIPInfoReport, not the class name.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 租借会员信息返回
    /// </summary>
    public class RentInfoReminderReport : IColumnSettings
    {
        /// <summary>
        /// Takes no input and has no branch; the only way to change the report layout is to edit
        /// the literals.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sale_qty and overdue_days are the right-aligned numeric columns and use formatter
            // qty. rent_start_date and rent_end_date use formatter date. Only the first three rows
            // set sortable and checkbox, both to "0"; the others leave both empty. No row sets an
            // editor or editable value. orderIndex runs 1 to 12 in list order, with branch_name
            // listed before branch_no.
            List<t_sys_grid_column_setting> column = new List<t_sys_grid_column_setting>
            {
                 new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="item_no", title="货号",  width=130, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="item_name", title="品名",  width=130, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="flow_no", title="小票号",  width=150, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="branch_name", title="分店名称", width=110, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="branch_no", title="分店编号", width=110, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="sale_qty", title="数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="rent_start_date", title="租借日期",  width=120, align="left", halign="center", formatter="date", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="rent_end_date", title="结束日期",  width=120, align="left", halign="center", formatter="date", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="overdue_days", title="逾期天数", width=80, align="right", halign="center", formatter="qty", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="c_name", title="客户/会员名称",  width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="c_phone", title="客户/会员电话", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting{flag="RentVIPInfoReport", field="card_id", title="会员卡号",  width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=12, editable="", operId=""}
            };
            // Returns the freshly built column list.
            return column;
        }
    }
}
