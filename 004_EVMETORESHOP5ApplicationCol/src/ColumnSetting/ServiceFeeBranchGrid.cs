/*
 * Builds the default three-column layout for the grid tagged "ServiceFeeBranchGrid" through
 * IColumnSettings: branch_no, branch_name and branch_clsname. All three are left aligned, have
 * sortable and checkbox set to "0", have no formatter or editor, and take orderIndex 0, 1 and 2 in
 * list order.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
      public class ServiceFeeBranchGrid : IColumnSettings
    {
          /// <summary>
          /// Each call returns a newly built list, so the caller owns the result and may change it.
          /// </summary>
          public List<t_sys_grid_column_setting> Get()
          {
              var cols = new List<t_sys_grid_column_setting>()
            {   
                  new t_sys_grid_column_setting()
                {
                    // All three entries share this flag. Only the widths differ: 100, 200 and 150.
                    flag= "ServiceFeeBranchGrid",
                    field= "branch_no",
                    title="分店编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId="",
                },
                new t_sys_grid_column_setting()
                {
                    flag= "ServiceFeeBranchGrid",
                    field= "branch_name",
                    title="分店名称",
                    width=200,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId="",
                },
                new t_sys_grid_column_setting()
                {
                    flag= "ServiceFeeBranchGrid",
                    field= "branch_clsname",
                    title="区域",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId="",
                }
            };

            // The list always holds exactly three entries.
            return cols;
        }
    }
}
