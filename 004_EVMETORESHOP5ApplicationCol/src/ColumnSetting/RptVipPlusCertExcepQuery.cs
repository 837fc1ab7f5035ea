/*
 * Returns the four column definitions flagged RptVipPlusCertExcepQuery. Get builds them in one
 * initializer and keeps no state.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using System.Collections.Generic;

    /// <summary>
    /// 获赠未发放统计表
    /// </summary>
    public class RptVipPlusCertExcepQuery : IColumnSettings
    {
        /// <summary>
        /// Each call yields a newly allocated four-item list that the caller owns.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 1 to 4 and every column is 150 wide, 600 in total. sortable and
            // isPrint are "0" on all four rows. The trailing comma after the last row is legal in
            // a C# collection initializer and adds no element.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>()
            {
                new Entity.t_sys_grid_column_setting() {flag = "RptVipPlusCertExcepQuery", field = "plus_no", title = "PLUS方案编号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex= 1, operId = ""},
                new Entity.t_sys_grid_column_setting() {flag = "RptVipPlusCertExcepQuery", field = "plus_name", title = "PLUS方案名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex= 2, operId = ""},
                new Entity.t_sys_grid_column_setting() {flag = "RptVipPlusCertExcepQuery", field = "card_id", title = "会员ID", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex= 3, operId = ""},
                new Entity.t_sys_grid_column_setting() {flag = "RptVipPlusCertExcepQuery", field = "no_send_month", title = "未发放月份", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex= 4, operId = ""},

            };


            // The list goes back as built and is never empty.
            return list;
        }
    }
}
