/*
 * Supplies the default print-grid columns for the member Fenxiao commission plan detail report
 * (会员分销提成方案明细). Get, the IPrintSettings member, returns eighteen PrintGridColumnDTO entries. The
 * columns run from branch, member card and item details, through the plan_no document number and
 * sales quantity and amount, to the push_way commission method, the rate, the commission, and the
 * first- and second-level Fenxiao commission. Unlike the summary item layout, this one has no
 * separate _acc points columns. Instead, the deduct_rate and deduct_amt titles each name several
 * kinds of value. As in the other layouts, every call creates a new list and keeps no state.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.PrintSetting {
    /// <summary>
    /// 
    /// 会员分销提成方案明细 
    /// 
    /// </summary>
    public class RptVipFenxiaoTichengQueryItemTichengDetail : IPrintSettings {
        
        
        /// <summary>
        /// Returns the columns with orderIndex running 0 to 17 in list order, so position and
        /// orderIndex agree for every entry. Widths total 1660: branch_no 80, branch_name through
        /// item_name seven columns at 100, unit_no 80, item_size 100, plan_no 140 as the widest
        /// column, and seven figure columns at 80.
        /// </summary>
        public System.Collections.Generic.List<PrintGridColumnDTO> Get() {
            // push_way is a left-aligned text column. deduct_rate is titled as rate, amount or
            // points (比率/金额/积分). It is right aligned with formatter "amount", whereas the summary
            // layouts use "percent" and left alignment for deduct_rate. deduct_amt is likewise
            // titled as amount or points and uses "amount". sale_qty alone uses "qty". All entries
            // share temp_no -1, hidden false, a centered header and sum "0".
            var temp = new List<PrintGridColumnDTO>() {
                       
                 new PrintGridColumnDTO() { temp_no = -1,  field = "branch_no", title = "分店编码",  hidden = false, width = 80, orderIndex=0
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
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "item_no", title = "货号",  hidden = false, width = 100, orderIndex=6 
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "item_name", title = "品名",  hidden = false, width = 100, orderIndex=7 
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "unit_no", title = "单位",  hidden = false, width = 80, orderIndex=8 
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "item_size", title = "规格",  hidden = false, width = 100, orderIndex=9 
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "plan_no", title = "单号",  hidden = false, width = 140, orderIndex=10 
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "sale_qty", title = "销售数量",  hidden = false, width = 80, orderIndex=11 
                    , align = "right", halign = "center", formatter = "qty", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "sale_amt", title = "销售金额",  hidden = false, width = 80, orderIndex=12 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "push_way", title = "提成方式",  hidden = false, width = 80, orderIndex=13 
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "deduct_rate", title = "比率/金额/积分",  hidden = false, width = 80, orderIndex=14 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "deduct_amt", title = "提成金额/积分",  hidden = false, width = 80, orderIndex=15 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father1_deduct_amt", title = "一级分销提成",  hidden = false, width = 80, orderIndex=16 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father2_deduct_amt", title = "二级分销提成",  hidden = false, width = 80, orderIndex=17 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                

            };
    
            // Returns the newly built list unchanged, so the caller owns it and receives the
            // columns in the order written above.
            return temp;
        }

        

    }
}
