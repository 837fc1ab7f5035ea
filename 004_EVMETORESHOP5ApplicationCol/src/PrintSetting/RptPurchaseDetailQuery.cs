/*
 * Supplies the default column layout for a purchase detail report grid. Get builds and returns a
 * list of PrintGridColumnDTO entries, one per data field. Each entry carries a field key, a
 * Chinese header title, a visibility flag, a width, a position, cell and header alignment, a
 * formatter key and a sum setting. No state is kept between calls: every call builds the same
 * values from scratch, so there is no setup step or required call order. The class only supplies
 * these values and does not interpret the formatter keys, sum or temp_no itself.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields and no constructor logic, so an instance can be
    /// created and its Get called at any time.
    /// </summary>
    public class RptPurchaseDetailQuery : IPrintSettings
    {

        /// <summary>
        /// Returns 35 column entries in list order, with orderIndex values running from 0 to 32.
        /// in_qty and tax both carry 17, and retail_price and vip_price both carry 21. Within each
        /// of those pairs orderIndex alone does not set the order, so list position is the only
        /// thing that separates them.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry shares temp_no -1, halign center and sum "0". Widths are 80 except
            // sheet_no at 180 and item_clsno at 90. Codes, names and memos align left, while
            // quantity, price, amount, rate and date columns align right, as do supcust_no and
            // sup_name. Only valid_date and give_amt start hidden. produce_date and valid_date use
            // dateNotBySetting, oper_date and work_date use date, quantities and tax use qty,
            // prices and amounts use amount, and profit_rate uses percent.
            List<PrintGridColumnDTO> colModel = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ temp_no = -1, field="sheet_no", title="单号", hidden= false, width=180, orderIndex= 0, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="item_clsno", title="类别编码", hidden= false, width=90, orderIndex= 1, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="item_clsname", title="类别名称", hidden= false, width=80, orderIndex= 2, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="branch_no", title="仓库编码", hidden= false, width=80, orderIndex= 3, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="branch_name", title="仓库名称", hidden= false, width=80, orderIndex= 4, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="sale_name", title="采购员", hidden= false, width=80, orderIndex= 5, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="item_no", title="货号", hidden= false, width=80, orderIndex= 6, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="item_name", title="品名", hidden= false, width=80, orderIndex= 7, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="item_subno", title="自编码", hidden= false, width=80, orderIndex= 8, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="item_barcode", title="批次号", hidden= false, width=80, orderIndex= 9, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="produce_date", title="生产日期", hidden= false, width=80, orderIndex= 10, align= "right", halign= "center", formatter= "dateNotBySetting", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="valid_date", title="有效日期", hidden= true, width=80, orderIndex= 11, align= "right", halign= "center", formatter= "dateNotBySetting", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="brand_name", title="品牌", hidden= false, width=80, orderIndex= 12, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="item_size", title="规格", hidden= false, width=80, orderIndex= 13, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="unit_no", title="单位", hidden= false, width=80, orderIndex= 14, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="supcust_no", title="供应商编码", hidden= false, width=80, orderIndex= 15, align= "right", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="sup_name", title="供应商名称", hidden= false, width=80, orderIndex= 16, align= "right", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="in_qty", title="采购数量", hidden= false, width=80, orderIndex= 17, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="tax", title="参考税率", hidden= false, width=80, orderIndex= 17, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="in_large_qty", title="采购箱数", hidden= false, width=80, orderIndex= 18, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="in_price", title="采购单价", hidden= false, width=80, orderIndex= 19, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="in_amt", title="采购金额", hidden= false, width=80, orderIndex= 20, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="retail_price", title="零售价", hidden= false, width=80, orderIndex= 21, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="vip_price", title="参考会员价", hidden= false, width=80, orderIndex= 21, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="ret_qty", title="退货数量", hidden= false, width=80, orderIndex= 22, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="ret_large_qty", title="退货箱数", hidden= false, width=80, orderIndex= 23, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="ret_price", title="退货单价", hidden= false, width=80, orderIndex= 24, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="ret_amt", title="退货金额", hidden= false, width=80, orderIndex= 25, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="profit_rate", title="毛利率", hidden= false, width=80, orderIndex= 26, align= "right", halign= "center", formatter= "percent", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="give_qty", title="赠送数量", hidden= false, width=80, orderIndex= 27, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="give_amt", title="赠送金额", hidden= true, width=80, orderIndex= 28, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="oper_date", title="操作日期", hidden= false, width=80, orderIndex= 29, align= "right", halign= "center", formatter= "date", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="work_date", title="审核日期", hidden= false, width=80, orderIndex= 30, align= "right", halign= "center", formatter= "date", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="memo", title="商品备注", hidden= false, width=80, orderIndex= 31, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="sheetMemo", title="单据备注", hidden= false, width=80, orderIndex= 32, align= "left", halign= "center", formatter= "", sum= "0"},
            };
            // The list is created inside Get, so each caller receives its own instance. A caller
            // can reorder, hide or resize columns without changing what later calls return.
            return colModel;
        }
    }
}
