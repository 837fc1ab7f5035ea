/*
 * Supplies the fixed grid column definitions for a report of member sales and deductions, broken
 * down by branch, member and item class. Get builds a list of t_sys_grid_column_setting entries
 * from literals, and each entry carries the same flag string naming this grid. The branch and
 * member columns come first, then the class code and class name, then sales quantity and amount.
 * The deduction rate, the deduction amounts and the points columns follow. Nothing is cached or
 * shared, so each call produces an independent result.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get alone; the class holds no fields, so instances are
    /// interchangeable.
    /// </summary>
    public class RptVipFenxiaoTichengQueryClsTicheng : IColumnSettings
    {
        /// <summary>
        /// Creates a new list each time it runs, so edits a caller makes to the returned entries
        /// never reach later callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // There are 17 columns, and their orderIndex values run 0 to 16 in the same order as
            // they are written. All have hidden "0", checkbox "0" and isPrint "1". The class code
            // and class name columns are the only ones with sortable "0"; every other column has
            // "1". Quantity uses the qty formatter. Sales, deduction and points values use the
            // amount formatter and are right-aligned. deduct_rate stays left-aligned under the
            // percent formatter. Widths range from 80 for the code columns to 150 for vip_name.
            List<t_sys_grid_column_setting> items = new List<t_sys_grid_column_setting>() 
            { 
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="card_id",title="会员ID",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="card_no",title="会员卡号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="vip_name",title="会员名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="card_type",title="卡等级",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="item_clsno",title="类别",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="item_clsname",title="类别名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="sale_amt",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="deduct_rate",title="提成占比",width=80,align="left",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="deduct_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="up_father1_deduct_amt",title="一级提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="up_father2_deduct_amt",title="二级提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""},

                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="deduct_acc",title="提成积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="up_father1_deduct_acc",title="一级提成积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryClsTicheng",field="up_father2_deduct_acc",title="二级提成积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=16,operId=""},
        };
            
            // Returned unsorted and unfiltered; operId, editable, editor and styler are empty
            // strings on every entry.
            return items;
        }
    }
}
