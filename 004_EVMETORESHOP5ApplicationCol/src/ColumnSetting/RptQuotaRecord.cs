/*
 * Defines the default columns for the quota operation record list. Get returns eight
 * t_sys_grid_column_setting rows flagged "RptQuotaRecord": the authorization id, branch number and
 * name, operation type, operation amount, memo, operator and operation time. A new list is built
 * on each call and handed back through IColumnSettings.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Unlike the quota authorization columns, the flag here is the class name itself.
    /// </summary>
    public class RptQuotaRecord : IColumnSettings
    {
        /// <summary>
        /// Takes nothing and keeps no state, so every call creates the same eight rows afresh, with
        /// orderIndex 0 to 7 equal to list position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatters are set on only two rows. branch_amt uses "price" and create_date uses
            // "date", and every other row leaves the formatter empty. type_str, branch_amt,
            // creator and create_date are right-aligned. credit_id, the branch columns and memo
            // are left-aligned.
            var t = new List<t_sys_grid_column_setting>() 
            { 
                new t_sys_grid_column_setting() 
                { 
                    // Every row is sortable ("1"), shown (hidden "0") and printable, with checkbox
                    // empty. Widths are 110 for the id and branch number and 120 for the rest.
                    flag = "RptQuotaRecord", field = "credit_id", title = "授权额度编号", width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                },
                  new t_sys_grid_column_setting() 
                { 
                    flag = "RptQuotaRecord", field = "branch_no", title = "分店编号", width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting() 
                { 
                    flag = "RptQuotaRecord", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting() 
                { 
                    flag = "RptQuotaRecord", field = "type_str", title = "操作", width = 120, align = "right", halign = "center", formatter = "", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptQuotaRecord", field = "branch_amt", title = "操作额度", width = 120, align = "right", halign = "center", formatter = "price", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                     flag = "RptQuotaRecord", field = "memo", title = "备注", width = 120, align = "left", halign = "center", formatter = "", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                     flag = "RptQuotaRecord", field = "creator", title = "操作员", width = 120, align = "right", halign = "center", formatter = "", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                      flag = "RptQuotaRecord", field = "create_date", title = "操作时间", width = 120, align = "right", halign = "center", formatter = "date", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""
                }
            };

            // Returned unsorted, so the element order is the order written above.
            return t;
        }
    }
}
