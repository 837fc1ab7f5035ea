/*
 * Defines the five columns of the lock-stock query grid. All five share one flag value and none is
 * sortable, and only lock_qty is right-aligned with the "qty" formatter.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 要货锁库查询
    /// </summary>
    public class RptStockQueryLock : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The flag is held in a local so that all five rows carry the same value and a rename
            // touches one place.
            var flag = "RptStockQueryLock";
            // Only flag, field, title, width, align, sortable and one formatter are set.
            // orderIndex, hidden, isPrint and the other properties keep whatever defaults
            // t_sys_grid_column_setting gives them.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = flag, field = "branch_name", title = "要货分店", width = 120, align = "left", sortable = "0"},
                new t_sys_grid_column_setting() {flag = flag, field = "d_branch_name", title = "发货分店", width = 120, align = "left", sortable = "0"},
                new t_sys_grid_column_setting() {flag = flag, field = "item_no", title = "货号", width = 120, align = "left", sortable = "0"},
                new t_sys_grid_column_setting() {flag = flag, field = "item_name", title = "品名", width = 120, align = "left", sortable = "0"},
                new t_sys_grid_column_setting() {flag = flag, field = "lock_qty", title = "锁库数量", width = 90, align = "right", sortable = "0",formatter = "qty"}
            };
            return columns;
        }
    }
}
