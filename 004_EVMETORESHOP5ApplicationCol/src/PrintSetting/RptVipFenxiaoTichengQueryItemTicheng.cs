/*
 * Supplies the default print-grid columns for the member Fenxiao item commission statistics report
 * (会员分销货品提成方案统计). Get, its IPrintSettings member, returns nineteen PrintGridColumnDTO entries. The
 * columns cover branch and member card details, then the item number, name, unit and size, then
 * sales figures, the commission rate, and commission amounts and points for the member and the two
 * upper levels. Compared with the brand and category layouts, the item code and name take the
 * place of the brand or category pair, and unit_no and item_size are inserted after them. That
 * moves every sales and commission column two positions to the right. Each call builds fresh
 * objects, so no state is shared between calls.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.PrintSetting {
    /// <summary>
    /// 
    /// 会员分销货品提成方案统计 
    /// 
    /// </summary>
    public class RptVipFenxiaoTichengQueryItemTicheng : IPrintSettings {
        
        
        /// <summary>
        /// Returns columns whose orderIndex runs 0 to 18 in the same order as the list. For
        /// example, sale_qty is the eleventh entry and has orderIndex 10, and up_father2_deduct_acc
        /// is the last entry and has orderIndex 18. Inserting or removing a column means
        /// renumbering every entry after it so that index and position stay equal.
        /// </summary>
        public System.Collections.Generic.List<PrintGridColumnDTO> Get() {
            // Worked widths: the eight columns from branch_no to item_name are 100 each, giving
            // 800. unit_no is 80 and item_size is 100. The nine figure columns are 80 each, giving
            // 720. The total is 1700. unit_no and item_size are plain left-aligned text columns
            // with an empty formatter. sale_qty uses "qty". The money and points columns use
            // "amount" and are right aligned. deduct_rate uses "percent" and stays left aligned.
            // Every entry shares temp_no -1, hidden false, a centered header and sum "0".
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
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "sale_qty", title = "销售数量",  hidden = false, width = 80, orderIndex=10 
                    , align = "right", halign = "center", formatter = "qty", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "sale_amt", title = "销售金额",  hidden = false, width = 80, orderIndex=11 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "deduct_rate", title = "提成占比",  hidden = false, width = 80, orderIndex=12 
                    , align = "left", halign = "center", formatter = "percent", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "deduct_amt", title = "提成金额",  hidden = false, width = 80, orderIndex=13 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father1_deduct_amt", title = "一级提成金额",  hidden = false, width = 80, orderIndex=14 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father2_deduct_amt", title = "二级提成金额",  hidden = false, width = 80, orderIndex=15 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "deduct_acc", title = "提成积分",  hidden = false, width = 80, orderIndex=16 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father1_deduct_acc", title = "一级提成积分",  hidden = false, width = 80, orderIndex=17 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                
                 new PrintGridColumnDTO() { temp_no = -1,  field = "up_father2_deduct_acc", title = "二级提成积分",  hidden = false, width = 80, orderIndex=18 
                    , align = "right", halign = "center", formatter = "amount", sum = "0"
                    
                },
                

            };
    
            // Returns the list built above without reordering it, so the caller receives the
            // columns in the order they are written.
            return temp;
        }

        

    }
}
