/*
 * Lists the print columns for a sales analysis grid broken down by area, branch and item, with
 * sale, return and gift quantities, a discount amount, a quantity subtotal and a third-party code.
 * Get returns the layout through IPrintSettings.
 */
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
	public class RptSaleAnalysisBranchNoGroup : IPrintSettings
	{
		/// <summary>
		/// Unlike the other layouts here, these entries set neither temp_no nor sum, so both keep
		/// whatever value PrintGridColumnDTO gives them by default.
		/// </summary>
		public System.Collections.Generic.List<PrintGridColumnDTO> Get()
		{
			System.Collections.Generic.List<PrintGridColumnDTO> lstData = new System.Collections.Generic.List<PrintGridColumnDTO>();
			// The four quantity columns use formatter "qty" and the single money column, pre_amt,
			// uses "amount"; the remaining columns are text with an empty formatter.
			lstData = new System.Collections.Generic.List<PrintGridColumnDTO>()
			{
                new PrintGridColumnDTO(){field="branch_clsno", title="区域编码", width=80, align="left", halign = "center", formatter="", hidden=false, orderIndex = 0},
                new PrintGridColumnDTO(){field="branch_clsname", title="区域名称", width=80, align="left", halign = "center", formatter="", hidden=false, orderIndex = 1},
                new PrintGridColumnDTO(){field="branch_no", title="分店编码", width=80, align="left", halign = "center", formatter="", hidden=false, orderIndex = 2},
                new PrintGridColumnDTO(){field="branch_name", title="分店名称", width=120, align="left", halign = "center", formatter="", hidden=false, orderIndex = 3},
                new PrintGridColumnDTO(){field="item_no", title="货号", width=80, align="left", halign = "center", formatter="", hidden=false, orderIndex = 4},
                new PrintGridColumnDTO(){field="item_name", title="品名", width=120, align="left", halign = "center", formatter="", hidden=false, orderIndex = 5},
                new PrintGridColumnDTO(){field="sale_qty", title="销售数量", width=90, align="right", halign = "center", formatter="qty", hidden=false, orderIndex = 6},
                new PrintGridColumnDTO(){field="ret_qty", title="退货数量", width=100, align="right", halign = "center", formatter="qty", hidden=false, orderIndex = 8},
                new PrintGridColumnDTO(){field="giv_qty", title="赠送数量", width=100, align="right", halign = "center", formatter="qty", hidden=false, orderIndex = 10},
                new PrintGridColumnDTO(){field="pre_amt", title="让利金额", width=100, align="right", halign = "center", formatter="amount", hidden=false, orderIndex = 13},
                new PrintGridColumnDTO(){field="sum_qty", title="数量小计", width=80, align="right", halign = "center", formatter="qty", hidden=false, orderIndex = 14},
                new PrintGridColumnDTO(){field="item_supcust", title="第三方编码", width=100, align="left", halign = "center", formatter="", hidden=false, orderIndex = 19},
			};

			// orderIndex rises strictly through the list with gaps (0 to 6, then 8, 10, 13, 14,
			// 19), so sorting by orderIndex keeps the list order.
			return lstData;
		}
	}
}
