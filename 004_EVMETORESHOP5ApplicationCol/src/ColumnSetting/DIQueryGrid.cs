/*
 * Describes the columns of the grid flagged "DIQueryGrid". Its eleven document rows show number,
 * review state, sending branch, receiving warehouse, operator and reviewer with their dates,
 * approval status, remark and original document number.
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
    /// Implements IColumnSettings without fields, so any instance yields identical lists.
    /// </summary>
    public class DIQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Assembles and returns a fresh list per call, leaving callers free to modify it. None of
        /// the columns is hidden or editable, and none names an editor.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex jumps from 1 (approved) to 6 (branch_name) and then rises by one through
            // 14 (voucher_no), matching list order; indexes 2 to 5 are unused. Every column has
            // sortable "1" except memo, whose sortable is empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The two status columns carry their own formatters: approved for the review
                    // state and auditStatus for the approval state. sheet_no uses sheetNo and
                    // oper_date and work_date use date. checkbox is left empty on every column
                    // here, unlike the "0" used in DIInformationQuery.
                    flag="DIQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=0, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=1, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="branch_name",title="发货分店",width=106,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=6, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="d_branch_name",title="调入仓库",width=100,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=7, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="oper_name",title="操作员",width=64,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=8, editable="",operId=""
                }, new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="oper_date",title="操作日期",width=80,align="left",halign="center",formatter="date",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=9, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="work_date",title="审核日期",width=80,align="left",halign="center",formatter="date",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=10, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=11, editable="",operId=""
                }, new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="audit_status",title="审批状态",width=75,align="left",halign="center",formatter="auditStatus",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=12, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=13, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIQueryGrid",field="voucher_no",title="原单号",width=139,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=14, editable="",operId=""
                }
            };
            // The list is returned as built, in the literal order above, without sorting by
            // orderIndex.
            return list;
        }
    }
}
