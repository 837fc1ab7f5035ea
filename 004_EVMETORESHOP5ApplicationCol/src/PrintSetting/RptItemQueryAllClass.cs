/*
 * Supplies the full item-archive column layout for report printing. Get builds 52 visible
 * PrintGridColumnDTO entries covering identification, unit and size, pricing, descriptive text,
 * flags, tax, points, audit and supplier fields. Most text fields are left-aligned with an empty
 * formatter. Numeric fields are right-aligned and tagged with a formatter name (qty, amount, price
 * or percent) for the consumer of IPrintSettings to interpret, and the six flag columns from
 * vip_acc_flag through branch_price are centered. The two audit timestamps use datetime. Headers
 * are centered on every column, and each entry has temp_no -1 and sum "0".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 报表打印设置  商品档案
    /// </summary>
    public class RptItemQueryAllClass : IPrintSettings
    {
        /// <summary>
        /// A new list is returned on every call, so a caller may reorder, resize or hide entries
        /// without affecting later calls. The cost is rebuilding 52 objects each time.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are grouped by purpose. Codes and names come first, then unit and size. Next
            // are purchase spec (qty) and the commission rate and amount (amount), then eleven
            // price columns from price through vip_price5, all using the price formatter, and
            // gross_profit_rate as percent. orderIndex climbs from 0 to 22 and then resumes at 36
            // for item_clsno, so a consumer that places columns by orderIndex sees a jump there,
            // while the list itself stays contiguous. Widths range from 60 for measure_flag to 200
            // for item_englishname. A new column added here needs an orderIndex chosen against
            // these values.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_no", title = "货号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "unit_no", title = "单位", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_size", title = "规格", hidden = false, width = 103, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "purchase_spec", title = "进货规格", hidden = false, width = 103, orderIndex = 5, align = "right", halign = "center", formatter = "qty", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "measure_flag", title = "计价方式", hidden = false, width = 60, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "return_rate", title = "提成率", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "return_rate_p", title = "提成金额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "price", title = "进货价", hidden = false, width = 86, orderIndex = 9, align = "right", halign = "center", formatter = "price", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "scheme_price", title = "配送价", hidden = false, width = 86, orderIndex = 10, align = "right", halign = "center", formatter = "price", sum = "0" },

                 new PrintGridColumnDTO() { temp_no=-1,field = "sale_min_price", title = "最低限价", hidden = false, width = 79, orderIndex = 11, align = "right", halign = "center", formatter = "price", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "sale_price", title = "零售价", hidden = false, width = 86, orderIndex = 12, align = "right", halign = "center", formatter = "price", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "base_price", title = "批发价", hidden = false, width = 86, orderIndex = 13, align = "right", halign = "center", formatter = "price", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "cost_price", title = "成本价", hidden = false, width = 86, orderIndex = 13, align = "right", halign = "center", formatter = "price", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "vip_price", title = "会员价", hidden = false, width = 86, orderIndex = 14, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "vip_price2", title = "会员价2", hidden = false, width = 86, orderIndex = 15, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "vip_price3", title = "会员价3", hidden = false, width = 86, orderIndex = 16, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "vip_price4", title = "会员价4", hidden = false, width = 86, orderIndex = 17, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "vip_price5", title = "会员价5", hidden = false, width = 86, orderIndex = 18, align = "right", halign = "center", formatter = "price", sum = "0" },

                new PrintGridColumnDTO() { temp_no=-1,field = "gross_profit_rate", title = "毛利率", hidden = false, width = 86, orderIndex = 19, align = "right", halign = "center", formatter = "percent", sum = "0" },

                new PrintGridColumnDTO() { temp_no=-1,field = "item_rem", title = "助记码", hidden = false, width = 110, orderIndex = 20, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "stock_type", title = "库管类型", hidden = false, width = 110, orderIndex = 21, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "item_subname", title = "商品简称", hidden = false, width = 130, orderIndex = 22, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "item_clsno", title = "类别", hidden = false, width = 90, orderIndex = 36, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "item_brand", title = "品牌", hidden = false, width = 90, orderIndex = 37, align = "left", halign = "center", formatter = "", sum = "0" },
                   new PrintGridColumnDTO() { temp_no=-1,field = "product_area", title = "产地", hidden = false, width = 90, orderIndex = 38, align = "left", halign = "center", formatter = "", sum = "0" },
                   new PrintGridColumnDTO() { temp_no=-1,field = "item_sup_flag", title = "经营方式", hidden = false, width = 90, orderIndex = 39, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "sale_flag", title = "商品状态", hidden = false, width = 90, orderIndex = 40, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "combine_sta", title = "商品类型", hidden = false, width = 90, orderIndex = 41, align = "left", halign = "center", formatter = "", sum = "0" },

                 new PrintGridColumnDTO() { temp_no=-1,field = "purchase_tax", title = "进项税", hidden = false, width = 80, orderIndex = 42, align = "right", halign = "center", formatter = "amount", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "sale_tax", title = "销项税", hidden = false, width = 80, orderIndex = 43, align = "right", halign = "center", formatter = "amount", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "vip_acc_flag", title = "是否积分", hidden = false, width = 90, orderIndex = 44, align = "center", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "vip_acc_num", title = "积分值", hidden = false, width = 100, orderIndex = 45, align = "right", halign = "center", formatter = "amount", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_stock", title = "维护库存", hidden = false, width = 90, orderIndex = 46, align = "center", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "en_gift", title = "前台赠送", hidden = false, width = 90, orderIndex = 47, align = "center", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "change_price", title = "前台议价", hidden = false, width = 90, orderIndex = 48, align = "center", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "en_dis", title = "前台打折", hidden = false, width = 90, orderIndex = 49, align = "center", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "branch_price", title = "分店变价", hidden = false, width = 90, orderIndex = 50, align = "center", halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO() { temp_no=-1,field = "build_man", title = "建档人", hidden = false, width = 90, orderIndex = 51, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "build_date", title = "建档时间", hidden = false, width = 130, orderIndex = 52, align = "left", halign = "center", formatter = "datetime", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "last_modi_man", title = "最后修改人", hidden = false, width = 90, orderIndex = 53, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "modify_date", title = "最后修改时间", hidden = false, width = 130, orderIndex = 54, align = "left", halign = "center", formatter = "datetime", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "item_englishname", title = "英文名称", hidden = false, width = 200, orderIndex = 55, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "supcust_no", title = "供应商编号", hidden = false, width = 80, orderIndex = 56, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "supcust_name", title = "供应商名称", hidden = false, width = 120, orderIndex = 57, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "main_supcust", title = "主供应商", hidden = false, width = 120, orderIndex = 58, align = "right", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "item_supcust", title = "第三方编码", hidden = false, width = 120, orderIndex = 57, align = "left", halign = "center", formatter = "", sum = "0" },
              
                new PrintGridColumnDTO() { temp_no=-1,field = "package_ratio", title = "包装率", hidden = false, width = 120, orderIndex = 59, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "direct", title = "采购范围", hidden = false, width = 120, orderIndex = 60, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "memo", title = "商品备注", hidden = false, width = 120, orderIndex = 61, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no=-1,field = "sup_rate", title = "扣率", hidden = false, width = 80, orderIndex = 62, align = "left", halign = "center", formatter = "", sum = "0" },
            };
            // Returned as built and unsorted, so the order written above is what a caller receives
            // unless it sorts on orderIndex itself.
            return ret;
        }

    }
}
