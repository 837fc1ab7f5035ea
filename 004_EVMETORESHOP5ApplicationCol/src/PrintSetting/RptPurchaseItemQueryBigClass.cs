/*
 * Supplies the default column layout for a purchase report grouped by item class. Get returns
 * twelve PrintGridColumnDTO entries: two identifying columns followed by ten quantity and amount
 * columns. Nothing is stored between calls, so there is no required call order.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptPurchaseItemQueryBigClass : IPrintSettings
    {
        /// <summary>
        /// The first two columns, item_clsno and item_clsname, are the grouping key and align left.
        /// The other ten align right and use qty or amount formatters, and orderIndex runs 0 to 11
        /// in list order with no gaps or repeats.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is visible and shares temp_no -1, a center header and sum "0". All are
            // 80 wide except item_clsname at 90. From sub_qty onward the columns match the branch
            // and brand layouts exactly.
            List<PrintGridColumnDTO> colModel = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ temp_no = -1, field="item_clsno", title="类别编码", hidden= false, width=80, orderIndex= 0, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="item_clsname", title="类别名称", hidden=false, width=90, orderIndex= 1, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="sub_qty", title="小计数量", hidden= false, width=80, orderIndex= 2, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="sub_amt", title="小计金额", hidden= false, width=80, orderIndex= 3, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="pi_qty", title="进货数量", hidden= false, width=80, orderIndex= 4, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="pi_amt", title="进货金额", hidden= false, width=80, orderIndex= 5, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="return_qty", title="退货数量", hidden= false, width=80, orderIndex= 6, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="return_amt", title="退货金额", hidden= false, width=80, orderIndex= 7, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="sale_amt", title="销售金额", hidden= false, width=80, orderIndex= 8, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="plus_amt", title="进销差额", hidden= false, width=80, orderIndex= 9, align= "right", halign= "center", formatter= "amount", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="give_qty", title="赠送数量", hidden= false, width=80, orderIndex= 10, align= "right", halign= "center", formatter= "qty", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="sub_amt_tax", title="税额", hidden= false, width=80, orderIndex= 11, align= "right", halign= "center", formatter= "amount", sum= "0"},
            };
            // A new list is built on each call, so a caller may change it without affecting other
            // calls.
            return colModel;
        }
    }
}
