/*
 * Describes the seventeen-column layout of the customer sales report, broken down by salesperson,
 * customer and item category. Get builds the rows from constants with no service lookups, so every
 * call yields the same values in a new list. The columns first pair codes with names, then give
 * quantity and amount figures, and end with the margin rate.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Customer sales by salesperson and category; every row uses the flag
    /// "RptCustSaleQueryOperCusCls".
    /// </summary>
    public class RptCustSaleQueryOperCusCls : IColumnSettings
    {
        /// <summary>
        /// From sml_qty onward, every figure column is right-aligned. Quantity columns use the qty
        /// formatter, money columns use amount, and profit_per uses percent.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The identifier columns come in code and name pairs: order_man with oper_name, sup_no
            // with sup_name, and item_clsno with item_clsname. Code columns are 90 wide and name
            // columns 120, all left-aligned. orderIndex runs from 0 to 16 in list order, and every
            // column is sortable, visible and printable.
            var column = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="order_man",title="业务员编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 0, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="oper_name",title="业务员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 1, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="sup_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 2, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 3, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="item_clsno",title="类别编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 4, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="item_clsname",title="类别名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 5, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="sml_qty",title="小计数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex = 6, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="sml_amt",title="小计金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex = 7, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="sub_amt_tax",title="不含税售价金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 8, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="tax_amt",title="税额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 9, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="real_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 10, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="sub_amt",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 11, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="return_qty",title="退货数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 12, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="return_amt",title="退货金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 13, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="send_qty",title="赠送数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 14, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="send_amt",title="赠送金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 15, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptCustSaleQueryOperCusCls",field="profit_per",title="毛利率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 16, editable = "", operId = ""}
                
            };
                
            // The widths add up to 1630. The six identifier columns take 90+120+90+120+90+120,
            // which is 630. The eleven figure columns are ten at 90 plus sub_amt_tax at 100, which
            // is 1000.
            return column;
        }

        
    }
}
