/*
 * Builds the default column layout for the season item print grid. It holds eight item, branch,
 * class and date columns, then twelve generated month columns, and every column is marked hidden.
 * Each call returns a new list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
 
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 淘汰商品恢复查询(interface)
    /// </summary>
    public class RptSeasonItemQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
             // The fixed columns take orderIndex 0 to 6, with branch_no and branch_name both set
             // to 2. The two date columns use the datetime formatter.
             List<PrintGridColumnDTO> results = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO{ temp_no=-1,  field="item_no", title="货号", hidden=true, width=110,  align="left",halign="center",formatter="", orderIndex=0},new PrintGridColumnDTO{ temp_no=-1,  field="item_name", title="品名", hidden=true, width=130,  align="left",halign="center",formatter="", orderIndex=1},new PrintGridColumnDTO{ temp_no=-1,  field="branch_no", title="机构编码", hidden=true, width=70,  align="left",halign="center",formatter="", orderIndex=2},new PrintGridColumnDTO{ temp_no=-1,  field="branch_name", title="机构名称", hidden=true, width=130,  align="left",halign="center",formatter="", orderIndex=2},new PrintGridColumnDTO{ temp_no=-1,  field="item_clsno", title="类别", hidden=true, width=70,  align="left",halign="center",formatter="", orderIndex=3},new PrintGridColumnDTO{ temp_no=-1,  field="item_clsname", title="类别名称", hidden=true, width=90,  align="left",halign="center",formatter="", orderIndex=4},new PrintGridColumnDTO{ temp_no=-1,  field="out_date", title="最近淘汰日期", hidden=true, width=130,  align="left",halign="center",formatter="datetime", orderIndex=5},new PrintGridColumnDTO{ temp_no=-1,  field="restore_date", title="最近恢复日期", hidden=true, width=130,  align="left",halign="center",formatter="datetime", orderIndex=6}};

            for (int i = 0; i < 12; i++)
            {
                // Field and title come from i + 1, and orderIndex comes from 6 + i. So i = 0 gives
                // month_1, title 1月 and index 6, the same index restore_date holds, while i = 11
                // gives month_12 and index 17. halign and temp_no are not set here.
                results.Add(new PrintGridColumnDTO() { field = string.Format("month_{0}", i + 1), title = string.Format("{0}月", i + 1), hidden = true, width = 60, align = "center", formatter = "month_valid", orderIndex = 6 + i });
            }
            // Sets temp_no to -1 on all twenty columns, which covers the month columns whose
            // initializer leaves it out.
            results.ForEach(x => x.temp_no = -1);
            return results;
        }       
    }

}
