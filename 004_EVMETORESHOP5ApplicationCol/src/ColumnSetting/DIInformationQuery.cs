/*
 * Defines the column layout for the grid flagged "DIInformationQuery": document-level columns for
 * number, status, sending and receiving warehouses, quantity, and creator and reviewer with their
 * times. None of the nine columns is editable.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Transactions;
using System.Data.Common;


using EVMETOR.ESHOP5.Domain;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so every instance returns the same column
    /// definitions.
    /// </summary>
    public class DIInformationQuery : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call, so callers may reorder or change it without
        /// affecting later calls. No input is read.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column has sortable "1" and checkbox "0", and none has an editor or editable
            // value. orderIndex runs 0 to 4 and then 6 to 9, leaving 5 unused, and matches list
            // order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // sheet_no uses the sheetNo formatter and both time columns use date. The
                    // reviewer columns confirm_name and work_date have hidden "1" but isPrint "1",
                    // so screen visibility and printing are configured separately.
                    flag="DIInformationQuery",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=0, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIInformationQuery",field="order_statusName",title="单据状态",width=100,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=1, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIInformationQuery",field="outBranchName",title="调出仓库",width=100,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=2, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIInformationQuery",field="inBranchName",title="收货仓库",width=100,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=3, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIInformationQuery",field="sheet_qty",title="单据数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=4, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIInformationQuery",field="oper_name",title="制单人",width=60,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=6, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIInformationQuery",field="oper_date",title="制单时间",width=110,align="center",halign="center",formatter="date",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=7, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIInformationQuery",field="confirm_name",title="审核人",width=60,align="left",halign="center",formatter="",editor="",sortable="1", hidden="1", checkbox="0", isPrint="1", styler="",  orderIndex=8, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIInformationQuery",field="work_date",title="审核时间",width=110,align="center",halign="center",formatter="date",editor="",sortable="1", hidden="1", checkbox="0", isPrint="1", styler="",  orderIndex=9, editable="",operId=""
                }
            };
            // Returned in the literal order above; orderIndex is not applied here.
            return list;
        }
    }
}
