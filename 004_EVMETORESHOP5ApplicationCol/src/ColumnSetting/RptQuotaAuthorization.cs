/*
 * Defines the default columns for the branch quota authorization list. Get returns six
 * t_sys_grid_column_setting rows: branch number and name, the initial quota and remaining quota
 * formatted as "price", and the start and end dates formatted as "date". A new list is created on
 * each call through IColumnSettings.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every row built here carries the flag "QuotaAuthorizationSetting", which is not the class
    /// name.
    /// </summary>
    public class RptQuotaAuthorization : IColumnSettings
    {
        /// <summary>
        /// Has no parameters or shared state, so each call yields a new list of the same six rows,
        /// with orderIndex 0 to 5 matching list position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var t = new List<t_sys_grid_column_setting>() 
            { 
                new t_sys_grid_column_setting() 
                { 
                    // All six rows are sortable ("1"), shown and printable. The two amount rows
                    // (branch_amt, rem_amt) are right-aligned, while the code, name and date rows
                    // are left-aligned.
                    flag = "QuotaAuthorizationSetting", field = "branch_no", title = "分店编号", width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting() 
                { 
                    flag = "QuotaAuthorizationSetting", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "QuotaAuthorizationSetting", field = "branch_amt", title = "初始额度", width = 120, align = "right", halign = "center", formatter = "price", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                     flag = "QuotaAuthorizationSetting", field = "rem_amt", title = "剩余额度", width = 120, align = "right", halign = "center", formatter = "price", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                      flag = "QuotaAuthorizationSetting", field = "start_date", title = "开始日期", width = 120, align = "left", halign = "center", formatter = "date", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                      flag = "QuotaAuthorizationSetting", field = "end_date", title = "结束日期", width = 120, align = "left", halign = "center", formatter = "date", editor = ""
                    , sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""
                }
            };

            // Returned as built, in orderIndex order.
            return t;
        }
    }
}
