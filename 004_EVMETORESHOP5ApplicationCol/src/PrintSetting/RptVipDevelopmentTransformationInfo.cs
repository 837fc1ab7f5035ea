/*
 * Supplies the default print-grid column layout for the member development and conversion report
 * (顾客开发和成交). The class implements IPrintSettings through its single Get method, which returns
 * thirteen PrintGridColumnDTO entries. The columns cover member identity and contact details, the
 * first three purchase dates and the last purchase date, the card-issuing branch and date, and the
 * salesperson. The class holds no state: each call builds a new list, so a caller can hide, resize
 * or reorder the returned columns without changing what the next call returns.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.PrintSetting {
    /// <summary>
    /// 
    /// 顾客开发和成交 
    /// 
    /// </summary>
    public class RptVipDevelopmentTransformationInfo : IPrintSettings {


        /// <summary>
        /// Returns the thirteen columns in display order, with orderIndex running 0 to 12 to match
        /// each entry's list position. When a column is inserted in the middle, renumber the later
        /// entries so that position and orderIndex still agree.
        /// </summary>
        public System.Collections.Generic.List<PrintGridColumnDTO> Get() {
            // Every entry shares temp_no -1, hidden false, left cell alignment, a centered header
            // and sum "0". Only field, title, width, orderIndex and formatter differ between
            // columns. Six date fields use formatter "date": birthday, the four saledate_ columns
            // and oper_date. The remaining columns leave formatter empty. The widths total 1210:
            // ten columns at 100, birthday and oper_date at 80, and vip_sex at 50.
            var temp = new List<PrintGridColumnDTO>() {

                 new PrintGridColumnDTO() { temp_no = -1,  field = "card_id", title = "会员ID",  hidden = false, width = 100, orderIndex=0
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "vip_name", title = "会员姓名",  hidden = false, width = 100, orderIndex=1
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "vip_sex", title = "性别",  hidden = false, width = 50, orderIndex=2
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "birthday", title = "会员生日",  hidden = false, width = 80, orderIndex=3
                    , align = "left", halign = "center", formatter = "date", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "mobile", title = "手机",  hidden = false, width = 100, orderIndex=4
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "live_place", title = "居住地",  hidden = false, width = 100, orderIndex=5
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "saledate_one", title = "第一次消费",  hidden = false, width = 100, orderIndex=6
                    , align = "left", halign = "center", formatter = "date", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "saledate_two", title = "第二次消费",  hidden = false, width = 100, orderIndex=7
                    , align = "left", halign = "center", formatter = "date", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "saledate_three", title = "第三次消费",  hidden = false, width = 100, orderIndex=8
                    , align = "left", halign = "center", formatter = "date", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "saledate_last", title = "最后一次消费",  hidden = false, width = 100, orderIndex=9
                    , align = "left", halign = "center", formatter = "date", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "branch_name", title = "发卡门店",  hidden = false, width = 100, orderIndex=10
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "oper_date", title = "发卡日期",  hidden = false, width = 80, orderIndex=11
                    , align = "left", halign = "center", formatter = "date", sum = "0"
                    
                },

                 new PrintGridColumnDTO() { temp_no = -1,  field = "sale_name", title = "营销员",  hidden = false, width = 100, orderIndex=12
                    , align = "left", halign = "center", formatter = "", sum = "0"
                    
                },


            };

            // The list is returned exactly as built, with no sorting step, so the order written
            // above is the order the caller receives.
            return temp;
        }



    }
}
