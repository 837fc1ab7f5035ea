/*
 * Supplies the item-level counterpart of the class-level analysis layout under the flag
 * "RptCKMLAnalysisItem". Get builds sixteen t_sys_grid_column_setting entries. Branch, item, class
 * and supplier identifiers come first, then the item's name, size and unit, and the list ends with
 * the same five sales, cost and profit figures. Each call returns a new list of new objects, and
 * no state is held between calls.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a stateless Get. The layout is fixed in code and does not
    /// depend on the caller, the operator or any stored value.
    /// </summary>
    public class RptCKMLAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Returns sixteen columns with orderIndex 0 through 15, in the same sequence as the list.
        /// The widths add up to 1570. The eleven text columns give 80 + 120 + 110 + 100 + 100 + 100
        /// + 100 + 120 + 130 + 80 + 80 = 1120, and the five figure columns give 5 × 90 = 450.
        /// Because the orderIndex values are contiguous here, inserting a column in the middle
        /// means renumbering every entry after it to keep the sequence.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The last five entries (so_qty, so_amt, avg_cost_amt, avg_profit_amt, perprofit)
            // repeat the class-level layout's figure columns. They keep the same titles, widths of
            // 90, right alignment and formatters, and differ only in flag and in orderIndex, which
            // runs 11 to 15 here. The item-only additions are item_no, item_subno, supcust_no,
            // sup_name, item_name, item_size and unit_no. All of these are left-aligned with no
            // formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting()
               {
                   // Every entry sets sortable, hidden and checkbox to "0" and isPrint to "1". The
                   // values are strings, so the same text form must be used for any new column.
                   // editable, editor, styler and operId are empty strings throughout, and no
                   // entry sets cellCss.
                   flag="RptCKMLAnalysisItem",
                   field="branch_no",
                   title="门店编码",
                   width=80,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=0,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="branch_name",
                   title="门店名称",
                   width=120,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=1,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="item_no",
                   title="货号",
                   width=110,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=2,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="item_subno",
                   title="自编码",
                   width=100,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=3,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="item_clsno",
                   title="类别编码",
                   width=100,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=4,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="item_clsname",
                   title="类别名称",
                   width=100,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=5,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="supcust_no",
                   title="供应商编码",
                   width=100,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=6,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="sup_name",
                   title="供应商名称",
                   width=120,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=7,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="item_name",
                   title="品名",
                   width=130,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=8,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="item_size",
                   title="规格",
                   width=80,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=9,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="unit_no",
                   title="单位",
                   width=80,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=10,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="so_qty",
                   title="销售数量",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="qty",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=11,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="so_amt",
                   title="销售金额",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="amount",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=12,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="avg_cost_amt",
                   title="销售成本",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="amount",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=13,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="avg_profit_amt",
                   title="毛利",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="amount",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=14,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisItem",
                   field="perprofit",
                   title="毛利率",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="percent",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=15,
                   editable="",
                   operId=""
               }
            };
            // The list is returned unchanged. Get takes no arguments, so there is no input that
            // could make it empty or fail.
            return list;
        }
    }
}
