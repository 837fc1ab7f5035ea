/*
 * Builds the fixed column layout for a per-salesperson report grid with no date column, as a list
 * of t_sys_grid_column_setting records flagged RptCustomerConsumeSaleManTotal. Get creates the
 * list from literals on each call and keeps no state. The columns match the salesperson-by-date
 * layout except that oper_date is absent.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation with no fields, so separate instances give
    /// identical results.
    /// </summary>
    public class RptCustomerConsumeSaleManTotal : IColumnSettings
    {

        /// <summary>
        /// Returns 15 records with orderIndex 4, 5 and then 7 to 19. Without oper_date, the value 6
        /// is never used, so from the third record on orderIndex equals list position plus 5; for
        /// example, pos_qty is third with orderIndex 7. Each call builds a new list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

           // sale_id is centred and 100 wide and sale_name is left-aligned and 80 wide, for 180.
           // The thirteen right-aligned figures add 3 × 90 + 10 × 100 = 1270, for a total of 1450,
           // which is 100 less than the dated layout because oper_date is gone. Formatters,
           // sortable, hidden, checkbox, isPrint and halign match that layout entry for entry.
           List<t_sys_grid_column_setting> colList = new List<t_sys_grid_column_setting>()
                    {
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="sale_id", title ="营业员编码", width =100, align ="center", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =4 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="sale_name", title ="营业员名称", width =80, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =5 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="pos_qty", title ="客单数", width =90, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =7 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="pos_amt", title ="客单金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =8 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="sum_qty", title ="客单总数", width =100, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =9 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="sum_amt", title ="客单总金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =10 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="amt_rate", title ="金额占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =11 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="qty_rate", title ="客单占比", width =100, align ="right", halign ="center", formatter ="percent", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =12 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="avg_price", title ="平均客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =13 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="vip_pos_qty", title ="会员客单数", width =90, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =14 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="vip_pos_amt", title ="会员销售金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =15 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="vip_pos_price", title ="会员客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =16 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="other_pos_qty", title ="散客客单数", width =90, align ="right", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =17 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="other_pos_amt", title ="散客销售金额", width =100, align ="right", halign ="center", formatter ="amount", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =18 , editable ="", operId =""},
                        new t_sys_grid_column_setting { flag="RptCustomerConsumeSaleManTotal",field ="other_pos_price", title ="散客客单价", width =100, align ="right", halign ="center", formatter ="price", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =19 , editable ="", operId =""},
                    };

           // Returned unchanged; nothing here sorts by orderIndex, so list order and orderIndex
           // order agree only because the entries are written ascending.
           return colList;
        }
    }
}
