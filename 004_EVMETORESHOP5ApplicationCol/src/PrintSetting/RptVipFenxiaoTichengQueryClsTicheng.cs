/*
 * Supplies the default print-grid columns for the member Fenxiao category commission statistics
 * report (会员分销类别提成方案统计). Get, the only IPrintSettings member here, returns seventeen
 * PrintGridColumnDTO entries. The columns run from branch and member card details, through the
 * item category code and name, to sales quantity and amount. After those come the commission rate,
 * commission amounts and commission points for the member and for the two upper levels. The layout
 * is the same as RptVipFenxiaoTichengQueryBrandTicheng except at positions 6 and 7, where
 * item_clsno and item_clsname replace the brand fields. A change made to one of these two layouts
 * usually needs the same change in the other to keep them aligned.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.PrintSetting {
    /// <summary>
    /// 
    /// 会员分销类别提成方案统计 
    /// 
    /// </summary>
    public class RptVipFenxiaoTichengQueryClsTicheng : IPrintSettings {
        
        
        /// <summary>
        /// Creates a new list on every call and keeps no field, so changes a caller makes to the
        /// returned columns never carry over to later calls. The list order is the intended
        /// left-to-right column order.
        /// </summary>
        public System.Collections.Generic.List<PrintGridColumnDTO> Get() {
            // Worked widths: branch_no through item_clsname are eight columns at 100, giving 800.
            // sale_qty through up_father2_deduct_acc are nine columns at 80, giving 720. The total
            // is 1520. The figure columns are right aligned, except deduct_rate, which is left
            // aligned with formatter "percent". sale_qty uses "qty". The money columns and the
            // _acc points columns both use "amount". Every column has temp_no -1, hidden false, a
            // centered header and sum "0".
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
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "item_clsno", title = "类别",  hidden = false, width = 100, orderIndex=6 
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "item_clsname", title = "类别名称",  hidden = false, width = 100, orderIndex=7 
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
    
            // Hands back the list in the order written, with no later filtering or sorting in this
            // method.
            return temp;
        }

        

    }
}
