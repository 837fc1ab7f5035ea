/*
 * Supplies the print-grid column layout for the all-channel order report summarised by store. Each
 * row pairs a store with an item and shows the quantity sold, selling price, sales amount,
 * discount, purchase price, purchase amount and gross profit. Get is the only member; it takes no
 * input, keeps no state, and returns a new list of eleven columns. Each initializer is written one
 * property per line, but sets the same properties as the other print settings classes: temp_no -1,
 * field, title, hidden, width, orderIndex, align, halign, formatter and sum "0".
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 全渠道订单（按门店汇总）
    /// </summary>
    public class RptTakeOutOrderBranch : IPrintSettings
    {
        /// <summary>
        /// Builds the layout from literals on every call, so two calls return separate lists with
        /// equal contents. Changing one caller's list does not change another caller's list or
        /// later results.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Eleven visible columns, with orderIndex running 0 to 10 in the same order as the
            // list. The four identity columns (store number and name, item number and name) are
            // left-aligned and have no formatter; the two name columns are 185 wide and every
            // other column is 100. sale_qty is the only column with the qty formatter. Unit prices
            // as well as totals (sale_price, sale_amt, dis_amt, in_price, in_amt, profit_amt) use
            // the amount formatter. All six are right-aligned, and every header is centred.
            List<PrintGridColumnDTO> sets = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="branch_no"
                                         ,title="门店编号"
                                         ,hidden=false
                                         ,width=100
                                         ,orderIndex=0
                                         ,align="left"
                                         ,halign="center"
                                         ,formatter=""
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="branch_name"
                                         ,title="门店名称"
                                         ,hidden=false
                                         ,width=185
                                         ,orderIndex=1
                                         ,align="left"
                                         ,halign="center"
                                         ,formatter=""
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="item_no"
                                         ,title="货号"
                                         ,hidden=false
                                         ,width=100
                                         ,orderIndex=2
                                         ,align="left"
                                         ,halign="center"
                                         ,formatter=""
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="item_name"
                                         ,title="品名"
                                         ,hidden=false
                                         ,width=185
                                         ,orderIndex=3
                                         ,align="left"
                                         ,halign="center"
                                         ,formatter=""
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="sale_qty"
                                         ,title="数量"
                                         ,hidden=false
                                         ,width=100
                                         ,orderIndex=4
                                         ,align="right"
                                         ,halign="center"
                                         ,formatter="qty"
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="sale_price"
                                         ,title="售价"
                                         ,hidden=false
                                         ,width=100
                                         ,orderIndex=5
                                         ,align="right"
                                         ,halign="center"
                                         ,formatter="amount"
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="sale_amt"
                                         ,title="销售金额"
                                         ,hidden=false
                                         ,width=100
                                         ,orderIndex=6
                                         ,align="right"
                                         ,halign="center"
                                         ,formatter="amount"
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="dis_amt"
                                         ,title="优惠金额"
                                         ,hidden=false
                                         ,width=100
                                         ,orderIndex=7
                                         ,align="right"
                                         ,halign="center"
                                         ,formatter="amount"
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="in_price"
                                         ,title="进价"
                                         ,hidden=false
                                         ,width=100
                                         ,orderIndex=8
                                         ,align="right"
                                         ,halign="center"
                                         ,formatter="amount"
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="in_amt"
                                         ,title="进价金额"
                                         ,hidden=false
                                         ,width=100
                                         ,orderIndex=9
                                         ,align="right"
                                         ,halign="center"
                                         ,formatter="amount"
                                         ,sum="0"},
                new PrintGridColumnDTO { temp_no= Decimal.MinusOne
                                         ,field="profit_amt"
                                         ,title="毛利"
                                         ,hidden=false
                                         ,width=100
                                         ,orderIndex=10
                                         ,align="right"
                                         ,halign="center"
                                         ,formatter="amount"
                                         ,sum="0"}
            };

            // Returns the freshly built list; nothing else refers to it after this point, so the
            // caller has sole use of it.
            return sets;
        }
    }
}
