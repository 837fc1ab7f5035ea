/*
 * Supplies the column layout for a profit analysis report that lists branch, category and brand
 * along with sales quantities, an adjustment amount and tax rates. The layout is a new list of
 * t_sys_grid_column_setting entries built on each call to Get. Get takes no input and touches no
 * shared state. Each entry ties a result field to a Chinese header, a width, an alignment and text
 * switches, and every entry carries the same flag literal.
 */
using System.Collections.Generic;
using JalviNo.eShop;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields of its own, so the returned values are fixed by
    /// the initializers in Get.
    /// </summary>
    public class RptBigSortProfitAnalysis : IColumnSettings
    {

        /// <summary>
        /// Returns 12 entries with orderIndex 0, 1, 6, 7, 8, 9, 14, 20, 21, 27, 36 and 37, already
        /// listed in that ascending order. Widths total 1100: 100 or 120 for the six code and name
        /// columns, and 80 for each of the six numeric ones.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            #region 大类利润分析

            // Every entry is sortable, not hidden, printable, has a centred header, and sets
            // checkbox to an empty string. The quantity columns qty, pos_qty and so_qty are
            // right-aligned with the "qty" formatter, kb_sale_amt uses "amount", and item_clsno
            // has its own "itemClsno" formatter.
            List<t_sys_grid_column_setting> valmaster = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Branch code and name come first at orderIndex 0 and 1, followed by the
                    // category and brand pairs. The last two entries, the purchase and sales tax
                    // rates, are left-aligned and set no editable value, so that property keeps
                    // whatever the entity holds when it is not assigned in an initializer.
                    flag="RptBigSortProfitAnalysis",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                },
               new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="branch_name",title="分店",width=120,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="itemClsno",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="item_clsname",title="类别",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                },
                   new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="item_brand",title="品牌编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                   new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="item_brandname",title="品牌",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""
                },
                  new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="kb_sale_amt",title="销售扣补金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="pos_qty",title="POS数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="so_qty",title="批发数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=27,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="purchase_tax",title="进项税率",width=80,align="left",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=36,operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptBigSortProfitAnalysis",field="sale_tax",title="销项税率",width=80,align="left",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=37,operId=""
                },
              };

            #endregion
            // The list is not kept anywhere, so each call gives the caller an independent list.
            return valmaster;
        }

    }
}
