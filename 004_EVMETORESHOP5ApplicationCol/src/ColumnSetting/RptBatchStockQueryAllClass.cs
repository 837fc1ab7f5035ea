/*
 * Builds the grid column definitions for a per-branch batch stock report, returning a new list of
 * t_sys_grid_column_setting entries, one per column. Get is the only member. It takes no input,
 * reads no shared state, and allocates a fresh list on each call, so a caller that edits or
 * reorders the result does not change what the next call returns. Each entry pairs a data field
 * name with a Chinese header, a width, alignments and text-coded switches such as sortable, hidden
 * and isPrint.
 */
using System.Collections.Generic;
using JalviNo.eShop;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and holds no fields, so everything it returns comes from the
    /// literal values inside Get.
    /// </summary>
    public class RptBatchStockQueryAllClass : IColumnSettings
    {

        /// <summary>
        /// Returns 15 entries whose orderIndex runs 0 through 8 and then 21 through 26. The gap
        /// between 8 and 21 is as written. The list order already ascends by orderIndex, so sorting
        /// on it leaves the sequence unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            #region 商品批次库存查询（按大类汇总）

            // Widths total 1337. Branch code and name are 80 each, item number 110, item name 130,
            // the self-assigned code 110 and the batch number 80. Stock quantity is 67, the two
            // date columns are 100 each, and the six category, brand, supplier and shelf-location
            // columns are 80 each.
            List<t_sys_grid_column_setting> valmaster = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The flag is a literal repeated on every entry and is not derived from the
                    // type name, so renaming the class leaves it unchanged. Switches are text, "1"
                    // or "0". Every entry here is sortable, not hidden, printable and has a
                    // centred header. Only stock_qty is right-aligned and has a formatter, "qty".
                    // The two date columns are centred and the rest are left-aligned. The
                    // item_barcode field carries the batch-number title.
                    flag="RptBatchStockQueryAllClass",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                },

                 new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                  new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="item_barcode",title="批次号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                  new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="stock_qty",title="库存数量",width=67,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                  new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="produce_date",title="生产日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                },

                  new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="valid_date",title="有效期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                  new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""
                },
                  new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""
                },

                   new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId=""
                },

                new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""
                },
                   new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="sup_name",title="供应商",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptBatchStockQueryAllClass",field="place_name",title="货架货位",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""
                },
            };

            #endregion
            // Nothing is cached, so later calls build and return a separate list with the same
            // values.
            return valmaster;
        }
    }
}
