/*
 * Declares the twelve columns of the "SheetAuditFlow" grid. They show a document's business type,
 * number, branch and amount beside its approval state, result, approver, approval date and
 * comment, plus the creator and creation date. Unlike the other column sets, each entry sets only
 * flag, field, title, width and orderIndex, and sometimes formatter or align. All other properties
 * keep whatever default t_sys_grid_column_setting gives them.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get, with no fields or constructor.
    /// </summary>
    public class SheetAuditFlow : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 11 in list order with no gaps. Only sheet_amt sets align
            // ("right", with the "amount" formatter). The type, audit status, audit result and
            // both date columns rely on named formatters instead.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "trans_type", title = "业务类型", width = 100, orderIndex = 0,formatter="transType"}},
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "sheet_no", title = "单据号", width = 140,orderIndex = 1}},
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "branch_name", title = "机构名称", width = 142,orderIndex = 2}},
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "sheet_amt", title = "单据金额", width = 100, align = "right", orderIndex = 3,formatter="amount"}},
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "is_audited", title = "是否审批", width = 90, orderIndex = 4,formatter="auditStatus"}},

                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "is_pass", title = "审批结果", width = 90, orderIndex = 5,formatter="auditResult"}},
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "oper_id", title = "审批人编号", width = 100, orderIndex = 6}},
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "oper_name", title = "审批人名称", width = 100, orderIndex = 7}},
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "oper_date", title = "审批日期", width = 140, orderIndex = 8,formatter="date"}},
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "memo", title = "审批意见", width = 100, orderIndex = 9}},

                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "creator", title = "制单人", width = 63, orderIndex = 10}},
                {new t_sys_grid_column_setting { flag = "SheetAuditFlow", field = "create_date", title = "制单日期", width = 140, orderIndex = 11,formatter="date"}}
            };
            // Returns a list built on this call, so the caller may change it freely.
            return list;
        }
    }
}
