/*
 * Supplies five columns for the "BaseSelectVipInfo" grid: member ID, card number, card status
 * name, level id and level name. All are visible and printable, with centered headers.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BaseSelectVipInfo : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The first three rows set sortable = "1" and checkbox = "0" and are 80 wide. The
            // level id and level name rows leave both options as empty strings, and level id is
            // narrower at 60. Card status and both level columns are center-aligned, while the two
            // identifier columns are left-aligned.
            var result = new List<t_sys_grid_column_setting>
                        { 
                            new t_sys_grid_column_setting(){ flag = "BaseSelectVipInfo", field = "card_id", title = "会员ID", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex = 0,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseSelectVipInfo", field = "card_no", title = "会员卡号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex = 1,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseSelectVipInfo", field = "status_name", title = "卡状态", width = 80, align = "center", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex = 2,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseSelectVipInfo", field = "type_id", title = "会员等级", width = 60, align = "center", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex = 1,editable="",operId=""}, 
                            new t_sys_grid_column_setting(){ flag = "BaseSelectVipInfo", field = "type_name", title = "等级名称", width = 80, align = "center", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex = 1,editable="",operId=""},
                        };
            // Returns a new list on each call, in the order the rows are written.
            return result;
        }
    }
}
