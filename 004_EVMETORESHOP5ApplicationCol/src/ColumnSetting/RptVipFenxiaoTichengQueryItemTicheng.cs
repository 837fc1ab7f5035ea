/*
 * Supplies the fixed grid column definitions for a report of member sales and deductions, broken
 * down by branch, member and individual item. Get builds a list of t_sys_grid_column_setting
 * entries from literals, and every entry carries the same flag string naming this grid. After the
 * branch and member columns come the item number, item name, unit and size, then sales quantity
 * and amount. The deduction rate, the deduction amounts and the points columns follow. Nothing is
 * kept between calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings by exposing only Get; the class has no fields and no constructor
    /// logic.
    /// </summary>
    public class RptVipFenxiaoTichengQueryItemTicheng : IColumnSettings
    {
        /// <summary>
        /// Allocates the list anew on every call, so a caller may change or reorder the returned
        /// entries without affecting any other call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // This grid has 19 columns, two more than a brand or class breakdown would need,
            // because unit_no and item_size sit between the item name and the sales figures.
            // item_no has sortable "0" while item_name has sortable "1". unit_no and item_size
            // give sortable and checkbox as empty strings; every other column sets these flags to
            // "1" or "0". All columns have hidden "0" and isPrint "1". card_no is 80 wide and
            // vip_name 90. Money and points columns use the amount formatter and are
            // right-aligned, and deduct_rate uses the percent formatter with left alignment.
            List<t_sys_grid_column_setting> items = new List<t_sys_grid_column_setting>() 
            { 
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="card_id",title="会员ID",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="card_no",title="会员卡号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="vip_name",title="会员名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="card_type",title="卡等级",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="item_name",title="品名",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="item_size",title="规格",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="sale_amt",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="deduct_rate",title="提成占比",width=80,align="left",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="deduct_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="up_father1_deduct_amt",title="一级提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="up_father2_deduct_amt",title="二级提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""},


                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="deduct_acc",title="提成积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="up_father1_deduct_acc",title="一级提成积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryItemTicheng",field="up_father2_deduct_acc",title="二级提成积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""},
        };
            
            // The list goes back exactly as written, with no sorting by orderIndex and no
            // filtering; operId is an empty string on every entry.
            return items;
        }
    }
}
