/*
 * Builds the fixed column layout for a report grid broken down by branch, POS terminal and date,
 * as a list of t_sys_grid_column_setting records. Get creates the list from literals on every call
 * and keeps no state between calls. Every entry is flagged RptCustomerConsumePOS. The columns run
 * from region and branch identifiers, through terminal id, name and date, to ticket counts,
 * amounts, ratios and averages, and then member and walk-in breakdowns.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields or setup, so constructing and calling it has no
    /// side effects beyond building the list.
    /// </summary>
    public class RptCustomerConsumePOS : IColumnSettings
    {

        /// <summary>
        /// Returns 20 records with orderIndex 0 to 19 and no gaps, so here orderIndex equals list
        /// position. A new list is built per call, so changes a caller makes to the result stay
        /// local to that call's copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

           // Seven left or centre aligned descriptive columns come first: branch_clsno,
           // branch_clsname, branch_no, pos_id and pos_desc at width 80, branch_name at 120, and
           // oper_date centred at 100, for a total of 620. The thirteen right-aligned figures are
           // all 100 wide except pos_qty at 90, which adds 1290 and gives 1910 overall. The count
           // columns pos_qty, sum_qty, vip_pos_qty and other_pos_qty leave formatter empty. The
           // money columns use amount, the rate columns use percent, and the per-ticket averages
           // use price. All twenty entries are sortable, visible, printable, without checkbox and
           // with a centred header.
           List<t_sys_grid_column_setting> colList = new List<t_sys_grid_column_setting>()
                    {
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="branch_clsno", title ="区域编码", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =0 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="branch_clsname", title ="区域名称", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =1 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="branch_no", title ="分店编码", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =2 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="branch_name", title ="分店名称", width =120, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =3 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="pos_id", title ="POS机号", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =4 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="pos_desc", title ="POS机名称", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =5 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="oper_date", title ="日期", width =100, align ="center", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =6 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="pos_qty", title ="客单数", width =90, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =7 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="pos_amt", title ="客单金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =8 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="sum_qty", title ="客单总数", width =100, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =9 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="sum_amt", title ="客单总金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =10 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="amt_rate", title ="金额占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =11 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="qty_rate", title ="客单占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =12 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="avg_price", title ="平均客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =13 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="vip_pos_qty", title ="会员客单数", width =100, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =14 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="vip_pos_amt", title ="会员销售金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =15 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="vip_pos_price", title ="会员客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =16 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="other_pos_qty", title ="散客客单数", width =100, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =17 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="other_pos_amt", title ="散客销售金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =18 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumePOS",field ="other_pos_price", title ="散客客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =19 , editable ="", operId =""},
                    };

           // Returned unchanged, in the written order.
           return colList;
        }
    }
}
