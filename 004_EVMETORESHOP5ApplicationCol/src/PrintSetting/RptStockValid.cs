/*
 * Defines the print-grid columns for a batch stock validity report. The columns list store, item,
 * item class, batch number, production and expiry dates, remaining days, stock on hand and
 * received quantity. Get has no input or state and returns twelve columns whose orderIndex runs 0
 * to 11 in list order. Three columns name their own formatter keys, beyond the amount/qty keys
 * used elsewhere.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
 

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings; its only member is Get.
    /// </summary>
    public class RptStockValid : IPrintSettings
    {
        /// <summary>
        /// Builds and returns a fresh column list each time it is called.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The two item class columns are hidden by default but still listed. voucher_no,
            // produce_date and valid_date use the voucher_no, dateNotBySetting and outOfDate
            // formatter keys. save_days is left-aligned with no formatter, while the two quantity
            // columns are right-aligned with qty.
            List<PrintGridColumnDTO> sets = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_no", title = "货号", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_clsno", title = "类别编码", hidden = true, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "item_clsname", title = "类别名称", hidden = true, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "voucher_no", title = "批次号", hidden = false, width = 120, orderIndex = 6, align = "left", halign = "center", formatter = "voucher_no", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "produce_date", title = "生产日期", hidden = false, width = 103, orderIndex = 7, align = "left", halign = "center", formatter = "dateNotBySetting", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "valid_date", title = "有效日期", hidden = false, width = 103, orderIndex = 8, align = "left", halign = "center", formatter = "outOfDate", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "save_days", title = "剩余天数", hidden = false, width = 80, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "stock_qty", title = "结存库存", hidden = false, width = 80, orderIndex = 10, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "real_qty", title = "入库数量", hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "qty", sum = "0" },
            };

            // The caller receives its own list.
            return sets;
        }
    }
}
