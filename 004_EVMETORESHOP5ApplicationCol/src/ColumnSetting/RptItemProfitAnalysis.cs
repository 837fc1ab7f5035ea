/*
 * Supplies the grid columns for the RptItemProfitAnalysis report. Get builds a new list of
 * nineteen records, all flagged RptItemProfitAnalysis. They run from branch and item identity
 * through class, brand, supplier and operating mode to sales quantities, a deduction/supplement
 * amount and two tax rates. orderIndex increases strictly from 0 to 37 in list order but skips
 * many values, so it sets relative order, not position. No state is shared between calls.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no fields. All of its content is the collection literal in Get.
    /// </summary>
    public class RptItemProfitAnalysis : IColumnSettings
    {
        /// <summary>
        /// Allocates the list and its records on every call and takes no input, so its result does
        /// not depend on anything outside this method.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All nineteen records share sortable "1", hidden "0", isPrint "1", an empty checkbox
            // and an empty editor. Widths range from 80 to 120.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting { flag="RptItemProfitAnalysis",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptItemProfitAnalysis",field="branch_name",title="分店",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="item_clsname",title="类别",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="item_brand",title="品牌编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="item_brandname",title="品牌",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="supcust_no",title="供应商编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="supcust_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="item_sup_flag",title="经营方式",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="item_stock",title="管理库存",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="kb_sale_amt",title="销售扣补金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="pos_qty",title="POS数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="so_qty",title="批发数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=27,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="purchase_tax",title="进项税率",width=80,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=36,operId=""},
                new t_sys_grid_column_setting {flag="RptItemProfitAnalysis", field="sale_tax",title="销项税率",width=80,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=37,operId=""},
            };
            // The returned list keeps the written order. Here that order is also ascending
            // orderIndex, with branch_no at 0 and sale_tax at 37.
            return list;
        }
    }
}
