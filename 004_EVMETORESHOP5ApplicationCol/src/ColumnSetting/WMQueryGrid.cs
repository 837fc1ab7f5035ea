/*
 * Supplies the 15 columns of the "WMQueryGrid" listing, whose titles describe outbound documents.
 * The columns cover sheet number and date, region, customer and salesperson identifiers with their
 * interface codes, outbound type, review time, status, amount, data source and remark. Get takes
 * no parameters and does no lookup; it builds the rows in one initializer and returns them as
 * written.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every row has editable left empty and hidden and isPrint set to "0". The field names ckje
    /// and bz also appear in WMGrid. There, ckje uses the same "amount" formatter at width 90
    /// instead of 100, and bz is 100 wide instead of 300.
    /// </summary>
    public class WMQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list, so changes a caller makes to one result never reach
        /// another call's result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Four columns name a formatter identical to their own field name (ckdh, cklx, zt and
            // sjly) rather than a shared kind. The amount column uses the shared "amount"
            // formatter and is the only right-aligned one. Every column is sortable except the
            // remark column, which is also the widest at 300. The sheet number and review time get
            // 130 each and the customer name 200.
            var result = new List<t_sys_grid_column_setting>
{ 
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "ckdh", title = "出库单号", width = 130, align = "left", halign = "center", formatter = "ckdh", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 0,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "ckrq", title = "出库日期", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 1,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "regionname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 2,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "dwbh", title = "客户编号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 3,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "dwmc", title = "客户名称", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 4,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "dwjkbm1", title = "客户接口编码1", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 5,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "ywybh", title = "业务员编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 6,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "ywymc", title = "业务员名称", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 7,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "ywyjkbm1", title = "业务员接口编码1", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 8,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "cklx", title = "出库类型", width = 90, align = "left", halign = "center", formatter = "cklx", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 9,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "shsj", title = "审核时间", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 10,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "zt", title = "状态", width = 70, align = "left", halign = "center", formatter = "zt", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 11,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "ckje", title = "出库金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 12,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "sjly", title = "数据来源", width = 80, align = "left", halign = "center", formatter = "sjly", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 12,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMQueryGrid", field = "bz", title = "备注", width = 300, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 13,editable="",operId=""},

                        };


            // Returns the list in written order, without sorting it by orderIndex.
            return result;
        }
    }
}
