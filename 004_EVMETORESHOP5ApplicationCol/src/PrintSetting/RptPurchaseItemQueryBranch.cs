/*
 * Supplies the default column layout for a purchase report grouped by branch. Get returns twelve
 * PrintGridColumnDTO entries: branch code and name first, then ten quantity and amount columns. No
 * state is kept between calls.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptPurchaseItemQueryBranch : IPrintSettings
    {
        /// <summary>
        /// branch_no and branch_name are titled here as store code and store name. The detail
        /// layout titles the same two fields as warehouse code and warehouse name.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 11 in list order with no repeats. Every column is visible,
            // shares temp_no -1, a center header and sum "0", and is 80 wide except branch_name at
            // 90. Left alignment is used only for the two branch columns; the rest align right
            // with qty or amount formatters.
            List<PrintGridColumnDTO> colModel = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ temp_no = -1, field="branch_no", title="门店编码", hidden= false, width=80, orderIndex= 0, align= "left", halign= "center", formatter= "", sum= "0"},
                new PrintGridColumnDTO{ temp_no = -1, field="branch_name", title="门店名称", hidden=false, width=90, orderIndex= 1, align= "left", halign= "center", formatter= "", sum= "0"},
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
            // Each call returns a freshly built list, so edits by one caller do not carry over to
            // the next call.
            return colModel;
        }
    }
}
