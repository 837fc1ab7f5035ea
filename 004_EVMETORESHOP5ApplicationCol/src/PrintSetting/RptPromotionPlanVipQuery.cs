/*
 * Supplies the default print-grid columns for a query over member promotion plans. It lists each
 * plan's number, branch, date range, approval and stop status, member level, item, and per-order,
 * per-person-per-day and per-day-count limits. Get returns a new list of PrintGridColumnDTO values
 * on each call and keeps no state.
 */
using EVMETOR.ESHOP5.Application.Core;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting {
	/// <summary>
	/// Exposed through IPrintSettings in the same way as the other layouts. The class has no
	/// fields.
	/// </summary>
	public class RptPromotionPlanVipQuery : IPrintSettings {
		public System.Collections.Generic.List<PrintGridColumnDTO> Get() {
			// Here the three limit columns are left-aligned while still using the qty formatter,
			// unlike the right-aligned numbers elsewhere. stop_flag is centered. branch_no and
			// vip_type use the dmBranch and dmVipType formatter keys, and the two date columns use
			// date. Property order inside each initializer differs from the other files, but the
			// values set are the same set.
			System.Collections.Generic.List<PrintGridColumnDTO> retVal = new System.Collections.Generic.List<PrintGridColumnDTO>(){
			new PrintGridColumnDTO(){temp_no=-1, field="sheet_no",title="方案编号",hidden=false,width=140,align="left",halign="center",formatter="",orderIndex=0,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="branch_no",title="门店编号",hidden=false,width=90,align="left",halign="center",formatter="dmBranch",orderIndex=1,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="start_date",title="促销起始日期",hidden=false,width=110,align="left",halign="center",formatter="date",orderIndex=3,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="end_date",title="促销结束日期",hidden=false,width=110,align="left",halign="center",formatter="date",orderIndex=4,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="approve_flag",title="审核状态",hidden=false,width=75,align="left",halign="center",formatter="",orderIndex=5,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="vip_type",title="会员等级",hidden=false,width=90,align="left",halign="center",formatter="dmVipType",orderIndex=6,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="stop_flag",title="终止状态",hidden=false,width=90,align="center",halign="center",formatter="",orderIndex=7,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="item_no",title="商品编码",hidden=false,width=120,align="left",halign="center",formatter="",orderIndex=8,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="item_name",title="商品名称",hidden=false,width=150,align="left",halign="center",formatter="",orderIndex=9,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="vip_sheet_qty",title="每单限量",hidden=false,width=75,align="left",halign="center",formatter="qty",orderIndex=14,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="vip_day_qty",title="每人每日限量",hidden=false,width=75,align="left",halign="center",formatter="qty",orderIndex=15,sum="0"},
			new PrintGridColumnDTO(){temp_no=-1, field="vip_day_times",title="每日限次",hidden=false,width=75,align="left",halign="center",formatter="qty",orderIndex=16,sum="0"}
		};
			// Returned in written order.
			return retVal;
		}
	}
}
