/*
 * Builds the default column layout for a monthly stock in/out/balance report grouped by region,
 * branch and item category, as a list of PrintGridColumnDTO entries. The class implements
 * IPrintSettings, and its single method Get returns the whole layout each time it is called. It
 * keeps no state and reads no input, so the result is the same on every call. Each entry pairs a
 * data field name with a display title, width, alignment, formatter name and summing flag. The
 * orderIndex values run from 0 to 50 in list order, so position and orderIndex agree.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields and takes no constructor arguments, so callers can create it anywhere an
    /// IPrintSettings is expected. Its output depends only on the literal list in Get. Adding or
    /// renaming a report column means editing that list. Each field string must match a column name
    /// in the report data for the value to show up.
    /// </summary>
    public class RptMonthJxcExClassAnalysis : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list on each call, so a caller that reorders, hides or resizes
        /// columns in its copy does not change what later calls return. The result is never null or
        /// empty: it always holds 51 columns. Every column starts with temp_no set to -1, hidden
        /// set to false and sum set to "0". Callers that look for other values must apply them
        /// after this call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first six columns are text identifiers: region, branch and category codes and
            // names. They align left and have an empty formatter. The remaining 45 columns are
            // numeric, align right and use either the "qty" or the "amount" formatter, matching
            // the _qty or _amt-style suffix of their field. Widths are 80 for most columns, 90 for
            // the category name, and 100 for most of the longer cost and difference titles.
            // Headers are always centered. The order groups the numbers as follows: opening
            // balance, purchases, wholesale, POS, sales cost, transfers in and out, and
            // combine/split. After those come loss reports, stock adjustments, stocktake
            // differences, goods transfers and the closing balance. A few extra cost columns are
            // appended after these groups; for example, mo_cost_amt is at index 46, not beside
            // mo_amt at 19. When inserting a column in the middle, every later orderIndex must be
            // shifted by one to keep indexes unique and in step with list position.
            List<PrintGridColumnDTO> res = new List<PrintGridColumnDTO>() {
new PrintGridColumnDTO(){ temp_no=-1, field="branch_clsno", title="区域编码", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="branch_clsname", title="区域名称", hidden=false, width=80, orderIndex=1, align="left", halign="center", formatter="", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="branch_no", title="分店编号", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=80, orderIndex=3, align="left", halign="center", formatter="", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno", title="类别编码", hidden=false, width=80, orderIndex=4, align="left", halign="center", formatter="", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname", title="类别名称", hidden=false, width=90, orderIndex=5, align="left", halign="center", formatter="", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="init_qty", title="期初数量", hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="init_amt", title="期初成本金额", hidden=false, width=80, orderIndex=7, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="init_amt2", title="期初售价金额", hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="pi_qty", title="采购数量", hidden=false, width=80, orderIndex=9, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="pi_amt", title="采购金额", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="so_qty", title="批发数量", hidden=false, width=80, orderIndex=11, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="so_amt", title="批发金额", hidden=false, width=80, orderIndex=12, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="pos_qty", title="pos数量", hidden=false, width=80, orderIndex=13, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="pos_amt", title="pos金额", hidden=false, width=80, orderIndex=14, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="avg_cost_amt", title="销售成本", hidden=false, width=80, orderIndex=15, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="mi_qty", title="调入数量", hidden=false, width=80, orderIndex=16, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="mi_amt", title="调入金额", hidden=false, width=80, orderIndex=17, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="mo_qty", title="调出数量", hidden=false, width=80, orderIndex=18, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="mo_amt", title="调出金额", hidden=false, width=80, orderIndex=19, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="cs_qty", title="组合拆分数量", hidden=false, width=80, orderIndex=20, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="cs_amt", title="组合拆分金额", hidden=false, width=100, orderIndex=21, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="cs_cost_amt", title="组合拆分成本金额", hidden=false, width=100, orderIndex=22, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="cs_diff_amt", title="组合拆分差异金额", hidden=false, width=100, orderIndex=23, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="jo_qty", title="报损数量", hidden=false, width=80, orderIndex=24, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="jo_amt", title="报损金额", hidden=false, width=100, orderIndex=25, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="jo_cost_amt", title="报损成本金额", hidden=false, width=100, orderIndex=26, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="jo_diff_amt", title="报损差异金额", hidden=false, width=100, orderIndex=27, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="io_qty", title="库存调整数量", hidden=false, width=80, orderIndex=28, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="io_amt", title="库存调整金额", hidden=false, width=100, orderIndex=29, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="io_cost_amt", title="库存调整成本金额", hidden=false, width=100, orderIndex=30, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="io_diff_amt", title="库存调整差异金额", hidden=false, width=100, orderIndex=31, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="pd_qty", title="盘点差异数量", hidden=false, width=80, orderIndex=32, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="pd_amt", title="盘点差异金额", hidden=false, width=100, orderIndex=33, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="pd_cost_amt", title="盘点业务成本金额", hidden=false, width=100, orderIndex=34, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="pd_diff_amt", title="盘点业务差异金额", hidden=false, width=100, orderIndex=35, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="tg_qty", title="转货数量", hidden=false, width=80, orderIndex=36, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="tg_amt", title="转货金额", hidden=false, width=100, orderIndex=37, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="tg_cost_amt", title="转货成本金额", hidden=false, width=100, orderIndex=38, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="tg_diff_amt", title="转货差异金额", hidden=false, width=100, orderIndex=39, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="settle_qty", title="结存数量", hidden=false, width=80, orderIndex=40, align="right", halign="center", formatter="qty", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="settle_amt", title="结存成本金额", hidden=false, width=80, orderIndex=41, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="settle_amt2", title="结存售价金额", hidden=false, width=80, orderIndex=42, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="cost_change_amt", title="成本调整金额", hidden=false, width=80, orderIndex=43, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="avg_profit_amt", title="销售毛利", hidden=false, width=80, orderIndex=44, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="nottax_amt", title="不含税结存金额", hidden=false, width=100, orderIndex=45, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="mo_cost_amt", title="调出成本金额", hidden=false, width=80, orderIndex=46, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="mi_cost_amt", title="调入成本金额", hidden=false, width=80, orderIndex=47, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="oo_cost_amt", title="其他成本金额", hidden=false, width=80, orderIndex=48, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="diff_cost_amt", title="成本差异金额", hidden=false, width=80, orderIndex=49, align="right", halign="center", formatter="amount", sum="0" }, 
new PrintGridColumnDTO(){ temp_no=-1, field="kb_sale_amt", title="销售扣补金额", hidden=false, width=80, orderIndex=50, align="right", halign="center", formatter="amount", sum="0" }

            };
            // Hands the list straight back without sorting. Any consumer that orders columns by
            // orderIndex sees the same sequence as the list itself, because the indexes were
            // written to match positions 0 through 50.
            return res;
        }
    }
}
