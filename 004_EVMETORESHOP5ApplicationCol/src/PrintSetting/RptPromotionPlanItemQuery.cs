/*
 * Supplies six print columns for a promotion-plan item listing via IPrintSettings, and Get builds
 * them fresh on each call.
 */
using System.Collections.Generic;

using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptPromotionPlanItemQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Only temp_no, field, title, width, orderIndex and sometimes formatter are set, so
            // hidden, align, halign and sum keep whatever defaults PrintGridColumnDTO gives them.
            // Plan number, promotion rule and range use the formatters "sheetNo", "ruleNo" and
            // "range".
            List<PrintGridColumnDTO> grids = new List<PrintGridColumnDTO>()
			{
				new PrintGridColumnDTO(){ temp_no=-1, field="plan_no", title="方案编号", width=140, orderIndex=0, formatter="sheetNo" },
				new PrintGridColumnDTO(){ temp_no=-1, field="plan_name", title="方案名称", width=200, orderIndex=1 },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_no", title="货号", width=120, orderIndex=2 },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_name", title="品名", width=130, orderIndex=3 },
				new PrintGridColumnDTO(){ temp_no=-1, field="rule_no", title="促销类型", width=170, orderIndex=4, formatter="ruleNo" },
				new PrintGridColumnDTO(){ temp_no=-1, field="range_flag", title="促销范围", width=80, orderIndex=5, formatter="range" }
			};

            return grids;
        }
    }
}
