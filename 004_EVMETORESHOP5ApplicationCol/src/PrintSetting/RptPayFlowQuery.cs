/*
 * Supplies a fixed default set of printable grid columns for a listing of sales and payment
 * records. Get builds and returns seventeen PrintGridColumnDTO entries: branch, document, time,
 * sale method, amount, payment method, card, member, cashier, salesperson and original-document
 * fields. Every value is a literal, so the method reads no database, settings or operator state.
 * Each call yields an equal but newly allocated list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Col;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 收款应用部件的简易列表的列配置
    /// </summary>
    public class RptPayFlowQuery : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Implements IPrintSettings.Get by building the list inside the method rather than holding
        /// it in a static field. A caller that changes an entry, for example setting hidden to true
        /// or changing width, alters only its own copy, and the next call again returns all
        /// seventeen columns visible at their default widths. The method takes no parameters and
        /// never returns null or an empty list, so callers need no guard for those cases.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are listed in display order, and orderIndex mirrors their position: 0 for
            // branch_no through 16 for voucher_no, with no gaps or repeats. When adding, removing
            // or moving a column, renumber the entries after it so that position and orderIndex
            // stay in step. Each field value must match a column name in the data the print grid
            // is bound to, while title is only header text. The widths add up to 1758
            // (80+128+140+140+80+100+90+100+100+100+100+100+80+100+80+100+140), which is the
            // combined width a full row takes.
            List<PrintGridColumnDTO> gridColumnSettings = new List<PrintGridColumnDTO>() 
            {
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "branch_no" ,   //数据库对应的字段名称
                    title  = "分店编码" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 80,     //列宽度
                    orderIndex = 0,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "branch_name" ,   //数据库对应的字段名称
                    title  = "分店名称" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 128,     //列宽度
                    orderIndex = 1,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "flow_no" ,   //数据库对应的字段名称
                    title  = "单号" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 140,     //列宽度
                    orderIndex = 2,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "oper_date" ,   //数据库对应的字段名称
                    title  = "销售时间" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 140,     //列宽度
                    orderIndex = 3,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="datetime",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "sell_way" ,   //数据库对应的字段名称
                    title  = "销售方式" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 80,     //列宽度
                    orderIndex = 4,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "sale_amount" ,   //数据库对应的字段名称
                    title  = "单据金额" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 100,     //列宽度
                    orderIndex = 5,   //拖动后要记录的下标
                    align ="right",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="amount",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "pay_way" ,   //数据库对应的字段名称
                    title  = "付款方式" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 90,     //列宽度
                    orderIndex = 6,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "pay_amount" ,   //数据库对应的字段名称
                    title  = "付款金额" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 100,     //列宽度
                    orderIndex = 7,   //拖动后要记录的下标
                    align ="right",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="amount",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "card_no" ,   //数据库对应的字段名称
                    title  = "付款卡号" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 100,     //列宽度
                    orderIndex = 8,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "card_id" ,   //数据库对应的字段名称
                    title  = "会员卡号" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 100,     //列宽度
                    orderIndex = 9,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "vip_no" ,   //数据库对应的字段名称
                    title  = "会员ID" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 100,     //列宽度
                    orderIndex = 10,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "vip_name" ,   //数据库对应的字段名称
                    title  = "会员姓名" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 100,     //列宽度
                    orderIndex = 11,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "oper_id" ,   //数据库对应的字段名称
                    title  = "收银员" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 80,     //列宽度
                    orderIndex = 12,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "oper_name" ,   //数据库对应的字段名称
                    title  = "收银员姓名" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 100,     //列宽度
                    orderIndex = 13,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "sale_man" ,   //数据库对应的字段名称
                    title  = "售货员" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 80,     //列宽度
                    orderIndex = 14,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "sale_name" ,   //数据库对应的字段名称
                    title  = "售货员姓名" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 100,     //列宽度
                    orderIndex = 15,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
                 new PrintGridColumnDTO()
                 {
                    temp_no =-1,
                  field = "voucher_no" ,   //数据库对应的字段名称
                    title  = "退货原单号" ,    //列显示的名称
                    hidden = false,    //是否隐藏
                    width = 140,     //列宽度
                    orderIndex = 16,   //拖动后要记录的下标
                    align ="left",      //文本对齐方式
                    halign = "center",     //标题对齐方式
                    formatter ="",
                    sum = "0"
                 }, 
            };
            // The list goes back unchanged: this method calls none of the
            // SpecialCustomerExtendHelper methods, so no per-customer adjustment of these print
            // columns happens here. Similar-looking pairs such as card_no and card_id, oper_id and
            // oper_name, and sale_man and sale_name are distinct entries, each with its own width
            // and orderIndex. Remove or rename them one at a time, and renumber orderIndex for the
            // entries that follow.
            return gridColumnSettings;
        }
        #endregion
    }
}
