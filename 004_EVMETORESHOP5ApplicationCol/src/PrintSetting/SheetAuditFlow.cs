/*
 * Defines the fixed column layout for the sheet approval flow grid. It covers business type, sheet
 * number, branch and amount, then approval state, result, approver, date and opinion, and finally
 * the sheet's creator and creation date.
 */
using EVMETOR.ESHOP5.Application.Col.PrintSetting;
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Get depends on nothing outside the method and returns twelve columns in a new list on each
    /// call.
    /// </summary>
    public class SheetAuditFlow : IPrintSettings
    {
        /// <summary>
        /// 选择项
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 11 in list order, with temp_no -1 and sum "0" throughout.
            // trans_type, is_audited and is_pass use the transType, auditStatus and auditResult
            // formatters, sheet_amt uses amount, and oper_date and create_date use date.
            List<PrintGridColumnDTO> list =
            new List<PrintGridColumnDTO>()
            {
                //单据类型
            new PrintGridColumnDTO(){temp_no=-1, field="trans_type",title="业务类型",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="transType", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="sheet_no",title="单据号",hidden=false,width=140,orderIndex=1,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="branch_name",title="机构名称",hidden=false,width=142,orderIndex=2,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="sheet_amt",title="单据金额",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="amount", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="is_audited",title="是否审批",hidden=true,width=90,orderIndex=4,align="left",halign="center",formatter="auditStatus", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="is_pass",title="审批结果",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="auditResult", sum="0"},

                new PrintGridColumnDTO(){temp_no=-1,field="oper_id",title="审批人编号",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="审批人名称",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="审批日期",hidden=false,width=140,orderIndex=8,align="left",halign="center",formatter="date", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="memo",title="审批意见",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1,field="creator",title="制单人",hidden=false,width=63,orderIndex=10,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1,field="create_date",title="制单日期",hidden=false,width=140,orderIndex=11,align="left",halign="center",formatter="date", sum="0"},
            };
            // is_audited is the only column flagged hidden=true. It is still returned but starts
            // hidden, which leaves eleven columns visible by default, with is_pass showing the
            // approval result.
            return list;
        }
    }
}
