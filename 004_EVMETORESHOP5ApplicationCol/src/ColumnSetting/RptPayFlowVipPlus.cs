/*
 * Supplies the default column layout for the grid keyed "RptPayFlowVipPlus". Get returns a new
 * list of t_sys_grid_column_setting rows, one per column, through IColumnSettings. The rows cover
 * branch, flow number, memo, sale time, sale and pay amounts, payment name, coin rate, card,
 * cashier and branch-class fields. List position and orderIndex rise together, except that
 * orderIndex jumps from 3 to 5, so no row carries 4 and the last row ends at 16 with only sixteen
 * rows.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Keeps no state of its own; each instance yields the same column content from Get.
    /// </summary>
    public class RptPayFlowVipPlus : IColumnSettings
    {
        /// <summary>
        /// Builds a new list and new row objects each call, so changes a caller makes to the
        /// returned rows do not carry over to the next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths follow content: 150 for flow_no, memo and oper_date, 90 for the two amount
            // columns, 100 for card_id and card_no, and 80 everywhere else. Every row spells out
            // sortable "1", hidden "0", checkbox "0" and isPrint "1", along with an empty editor,
            // editable and styler.
            var list = new List<t_sys_grid_column_setting>()
            {
                                                     //列设置名称 列名   列标题                       列宽  左右时限      格式化方式  编辑方式    可排序   可见3   ，可选择2    可打印1 4  样式    可单击切换编辑状态    序号    操作员
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="flow_no",title="单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="memo",title="类型",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="oper_date",title="销售时间",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="sale_amount",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="pay_amount",title="付款金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""},
                                                     //列设置名称 列名   列标题                       列宽  左右时限      格式化方式  编辑方式    可排序   可见3   ，可选择2    可打印1 4  样式    可单击切换编辑状态    序号    操作员
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="pay_name",title="付款方式",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="coin_rate",title="汇率",width=80,align="right",halign="center",formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=10,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=11,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="vip_name",title="会员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="oper_id",title="收银员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="oper_name",title="收银员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="branch_clsno",title="区域编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""},
                new t_sys_grid_column_setting(){flag="RptPayFlowVipPlus",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=16,operId=""},
            };
            // The formatter strings choose display handling per column. "datetime" goes on
            // oper_date, which is also the only centered column, "amount" on sale_amount and
            // pay_amount, and "rate" on coin_rate, and all three money-like columns are
            // right-aligned. The remaining rows leave formatter empty and are left-aligned.
            return list;
        } 
    }
}
