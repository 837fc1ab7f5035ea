/*
 * Lists the eleven grid columns of the RptGuideAchieveAnalysis report as a fresh list of fully
 * initialized t_sys_grid_column_setting entries. The columns run from branch and guide identity,
 * through visit and head counts, to spend totals, averages and a share column. All entries share
 * the flag and the string values sortable "1", hidden "0", checkbox "0" and isPrint "1". Each
 * entry carries its list position as orderIndex.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Core;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    public class RptGuideAchieveAnalysis : IColumnSettings
    {
        /// <summary>
        /// Returns newly built objects on every call; orderIndex runs 0 to 10, matching each
        /// entry's position in the list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths are 80 for branch_no, guide_no and sale_per, 100 for branch_name and the
            // three count columns, and 130 for guide_name. The three money columns are 90. The
            // counts recept_count, person_num and sale_person are right-aligned with an empty
            // formatter. sale_amt, avg_team_amt and avg_sale_amt are right-aligned with formatter
            // "amount". sale_per is centered with an empty formatter.
            return new List<t_sys_grid_column_setting>() { new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="branch_no",title="分店编码",width=new int?(80),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(0),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="branch_name",title="分店名称",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(1),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="guide_no",title="导游编号",width=new int?(80),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(2),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="guide_name",title="导游名称",width=new int?(130),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(3),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="recept_count",title="来团次数",width=new int?(100),align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(4),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="person_num",title="来团人数",width=new int?(100),align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(5),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="sale_person",title="消费人数",width=new int?(100),align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(6),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="sale_amt",title="消费金额",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(7),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="avg_team_amt",title="团均消费金额",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(8),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="avg_sale_amt",title="人均消费金额",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(9),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideAchieveAnalysis",field="sale_per",title="消费人数占比",width=new int?(80),align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(10),editable="",operId=""} };
        }
    }
}
