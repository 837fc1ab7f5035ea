/*
 * Defines five columns for the gift-certificate grid flagged "GiftCertificateSet": code,
 * description, certificate type name, issue status name and operation date. Get returns a new list
 * on each call with no shared state. The type and status columns bind to the text fields
 * cert_typename and send_statusname.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; each call to Get rebuilds the same five entries.
    /// </summary>
    public class GiftCertificateSet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All five columns are left-aligned with centred headers, visible, printable, not
            // editable and have an empty sortable value.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // orderIndex starts at 1 here, not 0, and runs 1 to 5 in list order. Widths
                    // are 50 for code and issue status, 300 for description, 100 for type and 120
                    // for operation date.
                    flag = "GiftCertificateSet",
                    field = "cert_code",
                    title = "编号",
                    width = 50,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "GiftCertificateSet",
                    field = "memo",
                    title = "描述",
                    width = 300,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "GiftCertificateSet",
                    field = "cert_typename",
                    title = "券类型",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "GiftCertificateSet",
                    field = "send_statusname",
                    title = "发放状态",
                    width = 50,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                 new t_sys_grid_column_setting()
                 {
                    flag = "GiftCertificateSet",
                    field = "oper_date",
                    title = "操作日期",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                }
            };
            // Only the operation-date column sets a formatter, "date"; the other four pass an
            // empty string.
            return list;
        }
    }
}
