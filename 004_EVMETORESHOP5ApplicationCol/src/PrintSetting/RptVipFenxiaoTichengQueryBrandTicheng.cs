/*
 * Supplies the default print-grid columns for the member Fenxiao brand commission statistics
 * report (会员分销品牌提成方案统计). Get, the IPrintSettings member, returns seventeen PrintGridColumnDTO
 * entries. They cover branch and member identity, then the brand code and name, then sales
 * quantity and amount and the commission rate. Last come commission amounts and commission points
 * for the member and for the up_father1 and up_father2 levels. Nothing is cached or shared between
 * calls. This layout matches RptVipFenxiaoTichengQueryClsTicheng except that the item_brand and
 * item_brandname columns stand where that class has the category columns.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.PrintSetting {
    /// <summary>
    /// 
    /// 会员分销品牌提成方案统计 
    /// 
    /// </summary>
    public class RptVipFenxiaoTichengQueryBrandTicheng : IPrintSettings {


        /// <summary>
        /// Builds the whole list inline and returns it, so entry order is column order. The widths
        /// total 1520: the eight identity and brand columns are 100 wide, and the nine figure
        /// columns from sale_qty onward are 80 wide.
        /// </summary>
        public System.Collections.Generic.List<PrintGridColumnDTO> Get() {
            // Text columns are left aligned and have an empty formatter. sale_qty uses "qty". The
            // sales, commission and points columns use "amount" and are right aligned. deduct_rate
            // uses "percent" but stays left aligned. Every entry keeps temp_no -1, hidden false, a
            // centered header and sum "0", so none of the seventeen columns starts out hidden.
            var temp = new List<PrintGridColumnDTO>() {

                 new PrintGridColumnDTO() { temp_no = -1,  field = "branch_no", title = "分店编码",  hidden = false, width = 100, orderIndex=0
                    , align = "left", halign = "center", formatter = "", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "branch_name", title = "分店名称",  hidden = false, width = 100, orderIndex=1
                    , align = "left", halign = "center", formatter = "", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "card_id", title = "会员ID",  hidden = false, width = 100, orderIndex=2
                    , align = "left", halign = "center", formatter = "", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "card_no", title = "会员卡号",  hidden = false, width = 100, orderIndex=3
                    , align = "left", halign = "center", formatter = "", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "vip_name", title = "会员名称",  hidden = false, width = 100, orderIndex=4
                    , align = "left", halign = "center", formatter = "", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "card_type", title = "卡等级",  hidden = false, width = 100, orderIndex=5
                    , align = "left", halign = "center", formatter = "", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "item_brand", title = "品牌",  hidden = false, width = 100, orderIndex=6
                    , align = "left", halign = "center", formatter = "", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "item_brandname", title = "品牌名称",  hidden = false, width = 100, orderIndex=7
                    , align = "left", halign = "center", formatter = "", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "sale_qty", title = "销售数量",  hidden = false, width = 80, orderIndex=8
                    , align = "right", halign = "center", formatter = "qty", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "sale_amt", title = "销售金额",  hidden = false, width = 80, orderIndex=9
                    , align = "right", halign = "center", formatter = "amount", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "deduct_rate", title = "提成占比",  hidden = false, width = 80, orderIndex=10
                    , align = "left", halign = "center", formatter = "percent", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "deduct_amt", title = "提成金额",  hidden = false, width = 80, orderIndex=11
                    , align = "right", halign = "center", formatter = "amount", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father1_deduct_amt", title = "一级提成金额",  hidden = false, width = 80, orderIndex=12
                    , align = "right", halign = "center", formatter = "amount", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father2_deduct_amt", title = "二级提成金额",  hidden = false, width = 80, orderIndex=13
                    , align = "right", halign = "center", formatter = "amount", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "deduct_acc", title = "提成积分",  hidden = false, width = 80, orderIndex=11
                    , align = "right", halign = "center", formatter = "amount", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father1_deduct_acc", title = "一级提成积分",  hidden = false, width = 80, orderIndex=12
                    , align = "right", halign = "center", formatter = "amount", sum = "0"

                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father2_deduct_acc", title = "二级提成积分",  hidden = false, width = 80, orderIndex=13
                    , align = "right", halign = "center", formatter = "amount", sum = "0"

                },


            };

            // Returns the newly built list, so each caller gets its own list and its own
            // PrintGridColumnDTO objects to modify.
            return temp;
        }



    }
}
