/*
 * Supplies the grid column layout for the per-sheet variant of the replenishment trace summary. It
 * has the item, quantity, stock and supplier columns of the summary, preceded by requesting
 * branch, delivering branch, validity date, creation date and sheet number columns, and followed
 * by a memo column. Get builds all 24 entries from literals on each call and returns them, with no
 * input and no shared state. Every entry is tagged with the flag RptReplenishTraceSumSheet.
 */
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Exposed through IColumnSettings like the other report layouts, so the same consumer code can
    /// load this layout by interface.
    /// </summary>
    public class RptReplenishTraceSumSheet : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call. Compared with the summary layout, orderIndex starts at
        /// 1 here instead of 0. unit_box has sortable "0" and isPrint "0", where the summary gives
        /// it an empty sortable and prints it. item_supcust here is left aligned and sortable,
        /// while the summary aligns it right with an empty sortable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex skips 8 and 14 and repeats 17 (item_size, purchase_spec) and 19
            // (unit_box, item_clsno). The list itself keeps declaration order, so a sort on
            // orderIndex alone leaves the order of each tied pair to the sort used. The four
            // branch columns, both date columns and sheet_no are 130 wide. valid_date and
            // oper_date use formatter date and stay left aligned. Only purchase_spec and unit_box
            // are hidden, and both are also excluded from print.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="branch_no",title="要货分店编号",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="branch_name",title="要货分店名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="d_branch_no",title="发货分店编号",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="d_branch_name",title="发货分店名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="valid_date",title="有效期限",width=130,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="oper_date",title="制单日期",width=130,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="sheet_no",title="单号",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},

new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="large_qty",title="要货箱数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="real_qty",title="要货数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="stock_large_qty",title="库存箱数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="stock_qty",title="库存数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="purchase_spec",title="进货规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=17,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="unit_box",title="箱单位",width=90,align="right",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=19,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="main_supcust",title="供应商编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="sup_name",title="供应商名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="item_supcust",title="第三方编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSumSheet",field="memo",title="备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""},
            };

            // Returns the 24 entries as built. operId, editor and editable are empty on every
            // entry.
            return list;
        }
    }
}
