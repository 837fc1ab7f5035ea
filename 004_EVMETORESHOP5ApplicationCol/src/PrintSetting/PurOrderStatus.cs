/*
 * Defines the default print columns for a purchase-order status listing: warehouse, order number,
 * validity and completion, item, unit, quantities ordered and arrived, gift quantities, arrival
 * rate, category, supplier, referencing sheet, memo and approver. Get allocates a new list of 24
 * PrintGridColumnDTO entries on each call and returns it unchanged, so no state carries between
 * calls. Quantity columns use the "qty" formatter and the arrival rate uses "percent". Every
 * header is centred, while cell alignment varies per column.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Carries no fields, so each call of Get is independent of any earlier one.
    /// </summary>
    public class PurOrderStatus : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows list position only up to order_qty at 10. After that the four
            // remaining quantity columns take 12, 14, 15 and 16, complete_rate and item_clsno take
            // 15 and 16 again, and the rest run 17 to 23. So 11 and 13 never occur, and 15 and 16
            // each appear twice; code that orders by orderIndex rather than list position sees
            // each of those pairs as equal. valid_date and the three gift columns right-align
            // their cells, item_clsname is centred, and all others are left-aligned.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
               {
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "branch_no", title = "仓库编码", hidden= false, width=56, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "branch_name", title = "仓库名称", hidden= false, width=142, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "sheet_no", title = "订单号", hidden= false, width=140, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "Order_Validstatus", title = "有效性", hidden= false, width=70, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "valid_date", title = "有效期", hidden= false, width=80, orderIndex = 4, align = "right", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "Order_status", title = "完成度", hidden= false, width=70, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "item_no", title = "货号", hidden= false, width=108, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "item_name", title = "品名", hidden= false, width=142, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },

                    new PrintGridColumnDTO(){ temp_no= -1,field  = "unit_no", title = "单位", hidden= false, width=45, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "real_qty", title = "采购数量", hidden= false, width=90, orderIndex = 9, align = "left", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "order_qty", title = "到货数量", hidden= false, width=90, orderIndex = 10, align = "left", halign = "center", formatter = "qty", sum = "0" },
                 

                    new PrintGridColumnDTO(){ temp_no= -1,field  = "unreal_qty", title = "未到货数量", hidden= false, width=80, orderIndex = 12, align = "left", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "send_qty", title = "赠品数量", hidden= false, width=80, orderIndex = 14, align = "right", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "in_send_qty", title = "已到货赠品", hidden= false, width=80, orderIndex = 15, align = "right", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "unsend_qty", title = "未到货赠品", hidden= false, width=80, orderIndex = 16, align = "right", halign = "center", formatter = "qty", sum = "0" },

                    new PrintGridColumnDTO(){ temp_no= -1,field  = "complete_rate", title = "到货率", hidden= false, width=100, orderIndex = 15, align = "left", halign = "center", formatter = "percent", sum = "0" },

                    new PrintGridColumnDTO(){ temp_no= -1,field  = "item_clsno", title = "类别编码", hidden= false, width=65, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "item_clsname", title = "类别名称", hidden= false, width=105, orderIndex = 17, align = "center", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "item_subno", title = "自编码", hidden= false, width=108, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0" },

                    new PrintGridColumnDTO(){ temp_no= -1,field  = "supcust_no", title = "供应商编码", hidden= false, width=80, orderIndex = 19, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "supcust_name", title = "供应商名称", hidden= false, width=152, orderIndex = 20, align = "left", halign = "center", formatter = "", sum = "0" },
                    
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "UsedByPI", title = "引用单据号", hidden= false, width=100, orderIndex = 21, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "memo", title = "备注", hidden= false, width=142, orderIndex = 22, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1,field  = "confirm_man", title = "审核人", hidden= false, width=60, orderIndex = 23, align = "left", halign = "center", formatter = "", sum = "0" },

               };
            // Hands back the freshly built list, so a caller that edits titles, widths or hidden
            // flags changes only its own copy.
            return cols;
        }
    }
}
