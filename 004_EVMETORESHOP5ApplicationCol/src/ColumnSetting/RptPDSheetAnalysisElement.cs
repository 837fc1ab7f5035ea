/*
 * Builds the default column layout for the grid keyed "RptPDSheetAnalysisElement". Get creates a
 * new list with one t_sys_grid_column_setting per column and returns it through the
 * IColumnSettings contract. Each row gives a data field, its header title, width, alignment,
 * formatter and display flags. The twelve rows run from warehouse fields, through item, class and
 * brand fields, to three quantity fields, and orderIndex counts 0 to 11 in the same order as the
 * list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields and no constructor logic, so every instance returns rows with identical
    /// content; its only work is done through Get.
    /// </summary>
    public class RptPDSheetAnalysisElement : IColumnSettings
    {
        /// <summary>
        /// Allocates a fresh list and fresh row objects on every call, so a caller may edit,
        /// reorder or drop rows without changing what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row repeats the literal flag string instead of reading it from one place, so
            // changing the grid key means editing all twelve rows. Align, halign, sortable,
            // hidden, checkbox, isPrint and the empty strings are written out in full rather than
            // left to entity defaults.
            var list = new List<t_sys_grid_column_setting>()
            {
                                                     //列设置名称 列名   列标题                       列宽  左右时限      格式化方式  编辑方式    可排序   可见3   ，可选择2    可打印1 4  样式    可单击切换编辑状态    序号    操作员
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="branch_no",title="仓库编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="branch_name",title="仓库名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                                     //列设置名称 列名   列标题                       列宽  左右时限      格式化方式  编辑方式    可排序   可见3   ，可选择2    可打印1 4  样式    可单击切换编辑状态    序号    操作员
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="comb_item_no",title="混售主货号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="item_name",title="品名",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="item_subno",title="自编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="item_clsno",title="类别",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="item_cls_name",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="item_brand",title="品牌",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="item_brand_name",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="stock_qty",title="成份系统库存",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="check_qty",title="成份盘点数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptPDSheetAnalysisElement",field="balance_qty",title="成份差异数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
            };
            // The three trailing quantity rows are the only right-aligned ones and the only ones
            // with the "qty" formatter. All other rows are left-aligned with an empty formatter,
            // and every row here has width 80.
            return list;
        } 
    }
}
