/*
 * Supplies the default grid columns for the salesperson daily reward report, using the flag
 * "RptSaleManDeductDay". Get builds seven t_sys_grid_column_setting entries from literals and
 * returns them as a new list on each call. No state is shared between calls, and nothing needs to
 * be called beforehand. The columns are the salesperson id and name, the year-month, the day, the
 * reward type code and name, and the amount added that day.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings, whose only member is Get.
    /// </summary>
    public class RptSaleManDeductDay : IColumnSettings
    {
        /// <summary>
        /// Takes no input and cannot return null or an empty list. A caller may change the result
        /// freely because the next call builds a new list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values are 0 to 5 for the first six columns and then jump to 12 for
            // deduct_amt. Any column placed between them must take a number from 6 to 11 to land
            // before the amount. checkbox is "" on every entry here, where the other layouts use
            // "0". deduct_date uses formatter "date". deduct_amt is the only right-aligned column
            // and uses formatter "amount".
            var list = new List<t_sys_grid_column_setting>
                              {
                                  new t_sys_grid_column_setting
                                      {
                                          // The string settings are not uniform across entries.
                                          // sortable is "" on sale_id, sale_name and deduct_no,
                                          // and "0" on the other four columns. editable is "0" on
                                          // sale_id and deduct_no and "" elsewhere. Code that
                                          // treats "" and "0" differently will handle these
                                          // columns differently.
                                          flag = "RptSaleManDeductDay",
                                          field = "sale_id",
                                          title = "营销员",
                                          width = 60,
                                          align = "left",
                                          halign = "center",
                                          formatter = "",
                                          editor = "",
                                          sortable = "",
                                          hidden = "0",
                                          checkbox = "",
                                          isPrint = "1",
                                          editable = "0",
                                          styler = "",
                                          orderIndex = 0,
                                          operId = ""
                                      },
                                  new t_sys_grid_column_setting
                                      {
                                          flag = "RptSaleManDeductDay",
                                          field = "sale_name",
                                          title = "营销员名称",
                                          width = 100,
                                          align = "left",
                                          halign = "center",
                                          formatter = "",
                                          editor = "",
                                          sortable = "",
                                          hidden = "0",
                                          checkbox = "",
                                          isPrint = "1",
                                          editable = "",
                                          styler = "",
                                          orderIndex = 1,
                                          operId = ""
                                      },
                                  new t_sys_grid_column_setting
                                      {
                                          flag = "RptSaleManDeductDay",
                                          field = "month_date",
                                          title = "年月",
                                          width = 100,
                                          align = "left",
                                          halign = "center",
                                          formatter = "",
                                          editor = "",
                                          sortable = "0",
                                          hidden = "0",
                                          checkbox = "",
                                          isPrint = "1",
                                          editable = "",
                                          styler = "",
                                          orderIndex = 2,
                                          operId = ""
                                      },
                                  new t_sys_grid_column_setting
                                      {
                                          flag = "RptSaleManDeductDay",
                                          field = "deduct_date",
                                          title = "日期",
                                          width = 100,
                                          align = "left",
                                          halign = "center",
                                          formatter = "date",
                                          editor = "",
                                          sortable = "0",
                                          hidden = "0",
                                          checkbox = "",
                                          isPrint = "1",
                                          editable = "",
                                          styler = "",
                                          orderIndex = 3,
                                          operId = ""
                                      },
                                  new t_sys_grid_column_setting
                                      {
                                          flag = "RptSaleManDeductDay",
                                          field = "deduct_no",
                                          title = "奖励类型",
                                          width = 100,
                                          align = "left",
                                          halign = "center",
                                          formatter = "",
                                          editor = "",
                                          sortable = "",
                                          hidden = "0",
                                          checkbox = "",
                                          isPrint = "1",
                                          editable = "0",
                                          styler = "",
                                          orderIndex = 4,
                                          operId = ""
                                      },
                                  new t_sys_grid_column_setting
                                      {
                                          flag = "RptSaleManDeductDay",
                                          field = "deduct_name",
                                          title = "奖励类型名称",
                                          width = 200,
                                          align = "left",
                                          halign = "center",
                                          formatter = "",
                                          editor = "",
                                          sortable = "0",
                                          hidden = "0",
                                          checkbox = "",
                                          isPrint = "1",
                                          editable = "",
                                          styler = "",
                                          orderIndex = 5,
                                          operId = ""
                                      },
                                  new t_sys_grid_column_setting
                                      {
                                          flag = "RptSaleManDeductDay",
                                          field = "deduct_amt",
                                          title = "今日新增奖励金额",
                                          width = 100,
                                          align = "right",
                                          halign = "center",
                                          formatter = "amount",
                                          editor = "",
                                          sortable = "0",
                                          hidden = "0",
                                          checkbox = "",
                                          isPrint = "1",
                                          editable = "",
                                          styler = "",
                                          orderIndex = 12,
                                          operId = ""
                                      }
                              };

            // Returns the seven entries in declaration order. Here that order matches ascending
            // orderIndex.
            return list;
        }
    }
}
