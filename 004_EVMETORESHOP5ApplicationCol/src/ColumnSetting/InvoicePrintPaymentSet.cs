/*
 * Defines the default three-column layout for the payment-method invoicing grid. Get returns it as
 * a new list of t_sys_grid_column_setting rows tagged "InvoicePrintPaymentSet", ordered by
 * orderIndex 0 to 2.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class InvoicePrintPaymentSet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only the invoice column has a formatter and an editor, so it is the one value set
            // per row. The code and name columns have neither, and sortable is "0" on all three
            // columns.
            var columnSettings = new List<t_sys_grid_column_setting>() {new t_sys_grid_column_setting(){ flag = "InvoicePrintPaymentSet",field = "pay_way",title = "编码",width = 80,align = "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "InvoicePrintPaymentSet",field = "pay_name",title = "名称",width = 100,align = "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "InvoicePrintPaymentSet",field = "invoice",title = "开票设置",width = 100,align = "left",halign= "center",formatter= "invoice",editor= "edInvoice",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 2,editable= ""  ,operId=""}};

            return columnSettings;
        }
    }
}
