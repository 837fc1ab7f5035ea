/*
 * Builds the fixed column layout for a report grid broken down by salesperson and date, as a list
 * of t_sys_grid_column_setting records flagged RptCustomerConsumeSaleMan. Get builds the list from
 * literal values on every call and holds no state. The columns run from salesperson code, name and
 * date to ticket counts, amounts, ratios and averages, followed by member and walk-in breakdowns.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation; every instance returns the same layout.
    /// </summary>
    public class RptCustomerConsumeSaleMan : IColumnSettings
    {

        /// <summary>
        /// Returns 16 records. orderIndex starts at 4 and then runs without gaps to 19, so each
        /// orderIndex is the list position plus 4. The first record is 4, and the last,
        /// other_pos_price, is 19. Each call creates a new list and new records.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

           // sale_id is centred and 100 wide, sale_name is left-aligned and 80 wide, and oper_date
           // is centred and 100 wide, for 280 in total. Of the thirteen right-aligned figures,
           // pos_qty, vip_pos_qty and other_pos_qty are 90 wide and the other ten are 100, adding
           // 1270 for a total of 1550. The count columns leave formatter empty, while money, rate
           // and average columns use amount, percent and price. Every entry is sortable, visible,
           // printable, has no checkbox and has a centred header.
           List<t_sys_grid_column_setting> colList = new List<t_sys_grid_column_setting>()
                    {
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="sale_id", title ="营业员编码", width =100, align ="center", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =4 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="sale_name", title ="营业员名称", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =5 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="oper_date", title ="日期", width =100, align ="center", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =6 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="pos_qty", title ="客单数", width =90, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =7 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="pos_amt", title ="客单金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =8 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="sum_qty", title ="客单总数", width =100, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =9 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="sum_amt", title ="客单总金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =10 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="amt_rate", title ="金额占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =11 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="qty_rate", title ="客单占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =12 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="avg_price", title ="平均客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =13 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="vip_pos_qty", title ="会员客单数", width =90, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =14 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="vip_pos_amt", title ="会员销售金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =15 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="vip_pos_price", title ="会员客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =16 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="other_pos_qty", title ="散客客单数", width =90, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =17 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="other_pos_amt", title ="散客销售金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =18 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleMan",field ="other_pos_price", title ="散客客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =19 , editable ="", operId =""},
                    };

           // The list is handed back as written, so its order is the ascending orderIndex order
           // above.
           return colList;
        }
    }
}
