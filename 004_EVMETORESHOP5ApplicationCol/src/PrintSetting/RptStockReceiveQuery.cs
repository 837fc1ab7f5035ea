/*
 * Provides the print-grid column layouts for the requisition stock-out/in query, as two separate
 * IPrintSettings classes: one for the detail view and one for the summary view. Each Get builds a
 * new list from literals, takes no input and shares no state with the other class. Both layouts
 * start with the same item columns: item number, self-assigned code, name, size and unit. The
 * detail layout adds one quantity, the in/out flag, handler, store, document number, department
 * and memo. The summary layout instead splits quantity and amount into outbound, inbound and total
 * columns.
 */
using EVMETOR.ESHOP5.Application.Core;
using System;
using System.Collections.Generic; 

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 领用出库入查询（明细）
    /// </summary>
    public class RptStockReceiveQueryDetail : IPrintSettings
    {
        /// <summary>
        /// Builds the detail layout from scratch each time; nothing is cached, so editing a
        /// returned list affects only that caller's copy.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Thirteen columns, all visible, all with temp_no -1 and sum "0". Only real_qty is
            // numeric: right-aligned with the qty formatter. The stock_type flag column is the
            // only one centred in its cells. The item columns here are narrower than in the
            // summary layout (item_no 120 against 160, item_name 160 against 180).
            List<PrintGridColumnDTO> sets = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_subno", title = "自编码", hidden = false, width = 103, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_name", title = "品名", hidden = false, width = 160, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_size", title = "规格", hidden = false, width = 60, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "unit_no", title = "单位", hidden = false, width = 50, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "real_qty", title = "领用数量", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "stock_type", title = "出入库标识", hidden = false, width = 100, orderIndex = 6, align = "center", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "oper_name", title = "经手人", hidden = false, width = 80, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "branch_no", title = "门店编号", hidden = false, width = 80, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "branch_name", title = "门店名称", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "sheet_no", title = "单据编号", hidden = false, width = 130, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "departmentName", title = "部门", hidden = false, width = 130, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "memo", title = "备注", hidden = false, width = 150, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" }
            };

            // The list is returned in declaration order, and the caller owns it.
            return sets;
        }
    }

    /// <summary>
    /// 领用出库入查询（汇总）
    /// </summary>
    public class RptStockReceiveQuerySum : IPrintSettings
    {
        /// <summary>
        /// Builds the summary layout on each call with no input. It shares the item columns with
        /// the detail layout but uses its own widths, so changing one class leaves the other
        /// unchanged.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Quantity and amount each appear three times: a column prefixed C (titled outbound),
            // a column prefixed R (titled inbound), and an unprefixed total. The quantity trio
            // uses the qty formatter and the amount trio uses the amount formatter. All six are
            // right-aligned, with widths 60, 50 and 100 in each trio. All eleven columns are
            // visible.
            List<PrintGridColumnDTO> sets = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_no", title = "货号", hidden = false, width = 160, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_subno", title = "自编码", hidden = false, width = 103, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_name", title = "品名", hidden = false, width = 180, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_size", title = "规格", hidden = false, width = 60, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "unit_no", title = "单位", hidden = false, width = 50, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "Creal_qty", title = "出库数量", hidden = false, width = 60, orderIndex = 5, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "Rreal_qty", title = "入库数量", hidden = false, width = 50, orderIndex = 6, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "real_qty", title = "汇总数量", hidden = false, width = 100, orderIndex = 7, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "Csub_amt", title = "出库金额", hidden = false, width = 60, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "Rsub_amt", title = "入库金额", hidden = false, width = 50, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "sub_amt", title = "汇总金额", hidden = false, width = 100, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" }

            };

            // The fresh list is handed to the caller, who may change it freely.
            return sets;
        }
    }
}
