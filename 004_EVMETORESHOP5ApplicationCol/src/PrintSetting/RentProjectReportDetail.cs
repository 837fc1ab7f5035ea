/*
 * Defines the default print columns for the rental-project detail report: receipt number, branch,
 * rental item and its status, quantity, and deposit and rent as both rated price and amount. It
 * also covers item code, dates, customer contact details, memo, cashier, member card and mobile,
 * rent due time, goods code and name, and source sheet number. Get allocates 26 PrintGridColumnDTO
 * entries on each call and returns them. The class keeps no state, so repeated calls yield
 * independent lists.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 租借项目明细
    /// </summary>
    public class RentProjectReportDetail : IPrintSettings
    {
        /// <summary>
        /// Every column starts visible (hidden false) with sum "0" and temp_no -1, the same values
        /// the other layouts here use.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The money columns (cost_price, cost_amt, rent_price, rent_amt) use "amount" and
            // sale_qty uses "qty", all right-aligned. oper_date and real_date use "date", while
            // rent_end_date has no formatter. orderIndex does not follow list position: there is
            // no 3. Index 5 is shared by status, trans_no, rent_end_date, item_no, item_name and
            // voucher_no. Index 12 is shared by real_date and the five cashier and member columns.
            // Code ordering by orderIndex sees each group as tied, and only list position tells
            // its members apart.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
               {
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "flow_no", title = "小票号", hidden= false, width=160, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "branch_no", title = "分店编号", hidden= false, width=80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "branch_name", title = "分店名称", hidden= false, width=130, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },

                    new PrintGridColumnDTO(){ temp_no= -1, field  = "trans_name",   title = "租借项目", hidden= false, width=109, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "status",       title = "租借状态", hidden= false, width=109, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "sale_qty", title = "数量", hidden= false, width=80, orderIndex = 6, align = "right", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "cost_price", title = "额定押金", hidden= false, width=86, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "cost_amt", title = "押金金额", hidden= false, width=86, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "rent_price", title = "额定租金", hidden= false, width=86, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" 
},
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "rent_amt", title = "租金金额", hidden= false, width=86, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "trans_no",     title = "子项编码", hidden= false, width=59,  orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "oper_date", title = "操作日期", hidden= false, width=99, orderIndex = 11, align = "left", halign = "center", formatter = "date", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "real_date", title = "实际日期", hidden= false, width=99, orderIndex = 12, align = "left", halign = "center", formatter = "date", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "c_name", title = "客户名称", hidden= false, width=89, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "c_address", title = "客户地址", hidden= false, width=119, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "c_tel", title = "客户电话", hidden= false, width=99, orderIndex = 15, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "memo", title = "备注", hidden= false, width=149, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0" },

                    new PrintGridColumnDTO(){ temp_no= -1, field  = "oper_id"      , title = "收银员编码", hidden= false, width=89, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "oper_name"    , title = "收银员名称", hidden= false, width=89, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "card_id"      , title = "会员卡号", hidden= false, width=130, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "vip_name"     , title = "会员名称", hidden= false, width=100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "mobile"       , title = "手机", hidden= false, width=100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },

                    new PrintGridColumnDTO(){ temp_no= -1, field  = "rent_end_date"           , title = "借阅到期时间", hidden= false, width=100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "item_no"           , title = "商品货号", hidden= false, width=100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "item_name"           , title = "商品名称", hidden= false, width=100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "voucher_no"           , title = "原单号", hidden= false, width=100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },

               };
            // The caller receives this newly built list directly, so changes to it do not reach
            // later calls.
            return cols;
        }
    }
}
