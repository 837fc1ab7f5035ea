/*
 * Defines the fixed column layout for the per-branch supplier sales ranking report. It lists
 * branch and supplier identity, then sales quantity, amount, cost, gross profit and its rate, the
 * business mode name and the kb_sale_amt figure.
 */
using EVMETOR.ESHOP5.Application.Col.PrintSetting;
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Get takes no input and reads no settings, so it returns the same eleven columns each time,
    /// in a new list per call.
    /// </summary>
    public class RptSupplierSaleRankingBranch : IPrintSettings
    {
        /// <summary>
        /// 选择项
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 10 in list order, and every entry sets temp_no to -1 and sum to
            // "0". avg_rate alone uses the percent formatter; the other figure columns use qty or
            // amount.
            List<PrintGridColumnDTO> list =
            new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO(){temp_no=-1, field="branch_no",title="门店编号",hidden=false,width=60,orderIndex=0,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="branch_name",title="门店名称",hidden=false,width=90,orderIndex=1,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="supcust_no",title="供应商",hidden=false,width=90,orderIndex=2,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="sup_name",title="供应商名称",hidden=false,width=90,orderIndex=3,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="sale_qty",title="销售数量",hidden=false,width=80,orderIndex=4,align="right",halign="center",formatter="qty", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="sale_amt",title="销售金额",hidden=false,width=86,orderIndex=5,align="right",halign="center",formatter="amount", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="avg_cost_amt",title="销售成本",hidden=false,width=79,orderIndex=6,align="right",halign="center",formatter="amount", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="avg_profitamt",title="毛利",hidden=false,width=79,orderIndex=7,align="right",halign="center",formatter="amount", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="avg_rate",title="毛利率",hidden=false,width=79,orderIndex=8,align="right",halign="center",formatter="percent", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="sale_wayname",title="经营方式",hidden=false,width=60,orderIndex=9,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="kb_sale_amt",title="销售扣补金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount", sum="0"},
            };
            // None of the columns is flagged hidden, so all eleven are shown by default.
            return list;
        }
    }
}
