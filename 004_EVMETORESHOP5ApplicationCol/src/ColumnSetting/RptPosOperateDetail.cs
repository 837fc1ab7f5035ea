/*
 * Supplies the default column layout for the grid keyed "RptPosOperateDetail". Get returns a new
 * list of eleven t_sys_grid_column_setting rows covering branch, cashier, sheet number, operation
 * time and type, item, money and memo fields, with orderIndex 0 through 10 following list order.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; the class contributes nothing beyond the rows Get produces, so every instance
    /// gives the same layout.
    /// </summary>
    public class RptPosOperateDetail : IColumnSettings
    {
        /// <summary>
        /// Creates the list and all of its rows anew on each call, so callers own what they receive
        /// and may change it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths are set per column, from 100 for item_no and money up to 250 for memo.
            // oper_date uses the "datetime" formatter but stays left-aligned, and money is the
            // only right-aligned column and the only one with the "amount" formatter.
            var list = new List<t_sys_grid_column_setting>()
            {
                                                     //列设置名称 列名   列标题                       列宽  左右时限      格式化方式  编辑方式    可排序   可见3   ，可选择2    可打印1 4  样式    可单击切换编辑状态    序号    操作员
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="branch_no",title="分店编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="branch_name",title="分店名称",width=160,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="cashier_no",title="收银员编号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="cashier_name",title="收银员名称",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="oper_date",title="操作时间",width=150,align="left",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                                                     //列设置名称 列名   列标题                       列宽  左右时限      格式化方式  编辑方式    可排序   可见3   ，可选择2    可打印1 4  样式    可单击切换编辑状态    序号    操作员
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="oper_type",title="项目",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="money",title="金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPosOperateDetail",field="memo",title="备注",width=250,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            };
            // Every row repeats the same literal flag, written out eleven times, so changing the
            // grid key means editing each row. All rows share sortable "1", hidden "0", checkbox
            // "0" and isPrint "1".
            return list;
        } 
    }
}
