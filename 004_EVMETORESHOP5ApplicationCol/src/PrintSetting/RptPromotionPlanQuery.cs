/*
 * Supplies the column layout for the promotion plan report as a list of 29 PrintGridColumnDTO
 * entries that Get builds fresh on each call. Unlike the branch detail layout, these entries set
 * only temp_no, field, title, width and orderIndex, plus hidden and formatter where needed, so
 * alignment, header alignment, sum and any unset formatter keep whatever defaults
 * PrintGridColumnDTO gives them. Many columns name a formatter of their own for plan fields, such
 * as sheetNo, ruleNo, range, branch, vipType and exceptItem.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 促销方案表
    /// </summary>
    public class RptPromotionPlanQuery : IPrintSettings
    {
        /// <summary>
        /// Takes no input and returns a new list each time, so changes a caller makes to the result
        /// stay local to that call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Three columns start hidden: plan_desc and the sale_price and in_price reference
            // prices. orderIndex runs from 0 to 26 but is 13 for item_brandname, supcust_no and
            // sup_name, so the brand name and the two supplier columns are told apart only by
            // their order in this list. Dates here use the date formatter rather than
            // dateNotBySetting, and the rate column, titled for either a discount or a special
            // price, uses rate.
            List<PrintGridColumnDTO> o_gridColumns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO(){ temp_no = -1,field ="plan_no",title = "方案编号",width =150,orderIndex = 0,formatter = "sheetNo"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="plan_name",title = "方案名称",width =180,orderIndex = 1},
                new PrintGridColumnDTO(){ temp_no = -1,field ="plan_desc",title = "促销方案摘要",width =180,hidden = true,orderIndex = 2},
                new PrintGridColumnDTO(){ temp_no = -1,field ="approve_flag",title = "方案状态",width =70,orderIndex = 3},
                new PrintGridColumnDTO(){ temp_no = -1,field ="rule_no",title = "促销类型",width =150,orderIndex = 4,formatter = "ruleNo"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="range_flag",title = "促销范围",width = 70,orderIndex = 5,formatter = "range"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="parstop",title = "是否已终止",width = 60,orderIndex = 6},
                new PrintGridColumnDTO(){ temp_no = -1,field ="item_no",title = "货号",width = 150,orderIndex = 7},
                new PrintGridColumnDTO(){ temp_no = -1,field ="item_subno",title = "自编码",width = 150,orderIndex = 8},
                new PrintGridColumnDTO(){ temp_no = -1,field ="item_name",title = "品名",width = 100,orderIndex = 9},
                new PrintGridColumnDTO(){ temp_no = -1,field ="cls_no",title = "类别",width = 70,orderIndex = 10},
                new PrintGridColumnDTO(){ temp_no = -1,field ="item_clsname",title = "类别名称",width = 100,orderIndex = 11},
                new PrintGridColumnDTO(){ temp_no = -1,field ="brand_no",title = "品牌",width = 70,orderIndex = 12},
                new PrintGridColumnDTO(){ temp_no = -1,field ="item_brandname",title = "品牌名称",width = 100,orderIndex = 13},
                new PrintGridColumnDTO(){ temp_no = -1,field ="supcust_no",title = "供应商",width = 60,orderIndex = 13},
                new PrintGridColumnDTO(){ temp_no = -1,field ="sup_name",title = "供应商名称",width = 100,orderIndex = 13},
                new PrintGridColumnDTO(){ temp_no = -1,field ="amt",title = "买满金额",width = 70,orderIndex = 14,formatter = "amount"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="qty",title = "买满数量",width = 70,orderIndex = 15,formatter = "qty"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="rate",title = "折扣/特价",width = 70,orderIndex = 16,formatter = "rate"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="sale_price",title = "档案零售价",width = 70,orderIndex = 17,formatter = "price",hidden = true},
                new PrintGridColumnDTO(){ temp_no = -1,field ="in_price",title = "档案进价",width =70,orderIndex = 18,formatter = "price",hidden = true},
                new PrintGridColumnDTO(){ temp_no = -1,field ="item_barcode",title = "批次范围",width = 70,orderIndex = 19,formatter = "itemBarcode"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="begin_date",title = "开始日期",width =75,orderIndex = 20,formatter = "date"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="end_date",title = "结束日期",width = 75,orderIndex = 21,formatter = "date"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="begin_time",title = "开始时段",width = 65,orderIndex = 22},
                new PrintGridColumnDTO(){ temp_no = -1,field ="end_time",title = "结束时段",width = 65,orderIndex = 23},
                new PrintGridColumnDTO(){ temp_no = -1,field ="branch",title = "促销分店范围",width = 90,orderIndex = 24,formatter = "branch"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="vip_type",title = "促销会员范围",width = 90,orderIndex = 25,formatter = "vipType"},
                new PrintGridColumnDTO(){ temp_no = -1,field ="except_item",title = "不参与商品范围",width = 90,orderIndex = 26,formatter = "exceptItem"}
            };
            // Returns the entries in written order; all 29 widths add up to 2730, and leaving out
            // the three hidden ones (180 + 70 + 70) gives 2410 for the remaining columns.
            return o_gridColumns;
            }
    }
}
