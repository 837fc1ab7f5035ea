/*
 * Supplies a two-column default layout, branch code and branch name, each 100 wide, for the
 * BasePromotionOnlyBranchGrid grid.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BasePromotionOnlyBranchGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            var cols = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Only flag, field, title, width and orderIndex are set here, and both columns
                    // share orderIndex 0.
                    flag = "BasePromotionOnlyBranchGrid",
                    field = "branch_no",
                    title = "编码",
                    width = 100,
                    orderIndex = 0
                },
                new t_sys_grid_column_setting
                {
                    flag = "BasePromotionOnlyBranchGrid",
                    field = "branch_name",
                    title = "名称",
                    width = 100,
                    orderIndex = 0
                },
            };
            return cols;
        }
    }
}
