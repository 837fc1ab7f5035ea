/*
 * Builds the fixed column layout for a branch-level report grid as a list of
 * t_sys_grid_column_setting records, one record per column. The single Get method fills the list
 * from literal values on each call and reads no state, so its result never depends on the caller
 * or on earlier calls. Every entry carries the flag value RptCustomerConsumeBranch. The records
 * are listed in ascending orderIndex: region and branch identifiers come first, then ticket counts
 * and amounts, ratios, averages, and member versus walk-in figures.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings so the layout can be fetched through that interface's Get. The
    /// class has no fields, so any instance returns the same layout.
    /// </summary>
    public class RptCustomerConsumeBranchTotal : IColumnSettings
    {

        /// <summary>
        /// Returns 19 column records. The list and its records are created inside the method, so
        /// each call yields new objects, and a caller that edits, hides or reorders entries does
        /// not change what the next call returns. Formatter names follow the kind of figure: amount
        /// for money, percent for the rate columns, and price for the averages. sum_qty and
        /// other_pos_qty use qty, while pos_qty and vip_pos_qty leave formatter empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

           // The first four entries are left-aligned code and name columns with widths 80, 80, 80
           // and 120. The other fifteen are right-aligned figures: the three count columns
           // pos_qty, vip_pos_qty and other_pos_qty are 90 wide and the rest are 100, so the
           // widths total 360 + 270 + 1200 = 1830. orderIndex skips 4, 9, 13 and 14, so it does
           // not equal list position; for example, the fifth record has orderIndex 5. Every entry
           // has sortable "1", hidden "0", checkbox "0", isPrint "1" and halign center.
           List<t_sys_grid_column_setting> colList = new List<t_sys_grid_column_setting>()
                    {
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="branch_clsno", title ="区域编码", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =0 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="branch_clsname", title ="区域名称", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =1 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="branch_no", title ="分店编码", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =2 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="branch_name", title ="分店名称", width =120, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =3 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="pos_qty", title ="客单数", width =90, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =5 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="pos_amt", title ="客单金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =6 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="sum_qty", title ="客单总量", width =100, align ="right", halign ="center", formatter ="qty", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =7 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="sum_amt", title ="客单总金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =8 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="amt_rate", title ="金额占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =10 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="qty_rate", title ="客单占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =11 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="avg_price", title ="平均客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =12 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="vip_amt_rate", title ="会员销售金额占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =15 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="vip_qty_rate", title ="会员客单数占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =16 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="vip_avg_price", title ="会员销售客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =17 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="vip_pos_qty", title ="会员客单数", width =90, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =18 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="vip_pos_amt", title ="会员销售金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =19 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="other_pos_qty", title ="散客客单数", width =90, align ="right", halign ="center", formatter ="qty", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =20 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="other_pos_amt", title ="散客销售金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =21 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeBranch",field ="other_pos_price", title ="散客客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =22 , editable ="", operId =""},
                    };

           // The list goes back exactly as initialised, with no sorting or filtering here, so list
           // order is the order written above.
           return colList;
        }
    }
}
