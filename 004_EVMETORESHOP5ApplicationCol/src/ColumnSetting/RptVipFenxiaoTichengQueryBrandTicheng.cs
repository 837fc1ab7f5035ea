/*
 * Supplies the fixed grid column definitions for a report of member sales and deductions, broken
 * down by branch, member and brand. The single Get method builds a list of
 * t_sys_grid_column_setting entries from literals. Every entry carries the same flag string, which
 * ties it to this grid. The columns run from branch and member identity, through the brand code
 * and name, to sales quantity and amount, and then to the deduction rate, the deduction amounts
 * and the points columns. No state is kept between calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so it can be used wherever that interface's Get is called; the
    /// class declares no fields and keeps nothing between calls.
    /// </summary>
    public class RptVipFenxiaoTichengQueryBrandTicheng : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller that edits a width, title or flag changes
        /// only its own copy, and the next call starts again from these literals.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flags are strings: sortable, hidden, checkbox and isPrint hold "1" or "0", and all
            // 17 columns here have hidden "0", checkbox "0" and isPrint "1". Headers are centred
            // through halign, while align puts text cells on the left and quantity and money cells
            // on the right. deduct_rate is left-aligned with the percent formatter. The brand code
            // and brand name are the only columns with sortable "0". The three points columns use
            // the amount formatter.
            List<t_sys_grid_column_setting> items = new List<t_sys_grid_column_setting>() 
            { 
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="card_id",title="会员ID",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="card_no",title="会员卡号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="vip_name",title="会员名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="card_type",title="卡等级",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="item_brand",title="品牌",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="item_brandname",title="品牌名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="sale_amt",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="deduct_rate",title="提成占比",width=80,align="left",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="deduct_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="up_father1_deduct_amt",title="一级提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="up_father2_deduct_amt",title="二级提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""},

                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="deduct_acc",title="提成积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="up_father1_deduct_acc",title="一级提成积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""},
                new t_sys_grid_column_setting(){flag="RptVipFenxiaoTichengQueryBrandTicheng",field="up_father2_deduct_acc",title="二级提成积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""},
            };
            
            // The list is returned as written, with no sorting or filtering here; operId and
            // editable are empty strings on every entry.
            return items;
        }
    }
}
