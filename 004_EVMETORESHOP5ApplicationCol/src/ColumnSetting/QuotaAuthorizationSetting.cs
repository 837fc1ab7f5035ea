/*
 * Supplies the fixed grid column layout for the QuotaAuthorizationSetting grid. Get builds a fresh
 * list of eleven t_sys_grid_column_setting records, each tagged with that flag, with orderIndex
 * running from 0 to 10. Nothing is stored between calls, so a caller may change the returned list
 * without affecting later calls.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Has no fields. All of its content is the collection literal in Get, so a column is added,
    /// removed or reordered by editing a record there.
    /// </summary>
    public class QuotaAuthorizationSetting : IColumnSettings
    {
        /// <summary>
        /// Takes no input and cannot return null or an empty list. Each call allocates new record
        /// objects rather than reusing shared ones.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only branch_amt, acc_amt and rem_amt have editable "1". Those three also use
            // formatter "price", right alignment and an empty editor, while every other record
            // uses editor "span". flow_id, creator, create_date, acc_amt and rem_amt carry hidden
            // "1" and the other six carry hidden "0". sortable is "0" except for start_date,
            // end_date and memo, where it is empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {                            
               new t_sys_grid_column_setting { flag="QuotaAuthorizationSetting", field="flow_id",title="主键",width=110, align="left",halign="center",formatter="",editor="span",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
               new t_sys_grid_column_setting {flag="QuotaAuthorizationSetting", field="branch_no",title="分店编号",width=110, align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
               new t_sys_grid_column_setting {flag="QuotaAuthorizationSetting", field="branch_name", title="分店名称",width=120, align="left",halign="center",formatter="",editor="span",sortable="0", hidden="0", checkbox="",  isPrint="1",styler="",orderIndex=2,editable="",operId="" },
               new t_sys_grid_column_setting {flag="QuotaAuthorizationSetting", field="branch_amt", title="授权金额",width=120, align="right",halign="center",formatter="price",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="1",operId="" },
               new t_sys_grid_column_setting {flag="QuotaAuthorizationSetting", field="start_date", title="开始日期",width=120, align="left",halign="center",formatter="date",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
               new t_sys_grid_column_setting {flag="QuotaAuthorizationSetting", field="end_date", title="结束日期",width=120, align="left",halign="center",formatter="date",editor="span",sortable="", hidden="0", checkbox="",  isPrint="1",styler="",orderIndex=5,editable="",operId="" },
               new t_sys_grid_column_setting {flag="QuotaAuthorizationSetting", field="memo", title="备注",width=250, align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
               new t_sys_grid_column_setting {flag="QuotaAuthorizationSetting", field="creator", title="建立人",width=110, align="left",halign="center",formatter="",editor="span",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
               new t_sys_grid_column_setting {flag="QuotaAuthorizationSetting", field="create_date", title="建立时间",width=110, align="left",halign="center",formatter="",editor="span",sortable="0", hidden="1", checkbox="",  isPrint="1",styler="",orderIndex=8,editable="",operId="" },
               new t_sys_grid_column_setting { flag="QuotaAuthorizationSetting",field="acc_amt", title="累计金额",width=120, align="right",halign="center",formatter="price",editor="",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId="" },
               new t_sys_grid_column_setting {flag="QuotaAuthorizationSetting", field="rem_amt", title="剩余金额",width=120, align="right",halign="center",formatter="price",editor="",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId="" },
            };
            // Records are returned in the order written. Here each orderIndex equals the record's
            // position in the list, for example memo sits at position 6 with orderIndex 6.
            return list;
        }
    }
}
