/*
 * Provides the column layout for the grid flagged "DivisionOfGoodsDetail": per-store, per-item
 * goods allocation rows. The rows show store, item, sales quantity, requested and allocated
 * quantities in units and cases, and shipped and unshipped quantities. Here list position and
 * orderIndex agree, running 0 to 12 without gaps.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Transactions;
using System.Data.Common;


using EVMETOR.ESHOP5.Domain;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so each instance returns equal lists.
    /// </summary>
    public class DivisionOfGoodsDetail : IColumnSettings
    {
        /// <summary>
        /// Constructs a new list of thirteen settings on each call, so changes a caller makes to it
        /// do not carry over to later calls. No parameters, storage or configuration are consulted.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column has sortable "1", checkbox "0" and isPrint "1". flow_id and barcode_no
            // are hidden but still marked for printing. Quantity columns are right-aligned with
            // the qty formatter and text columns are left-aligned. Requested (dy_) and allocated
            // (bt_) amounts appear in unit and case pairs: dy_qty and bt_qty at 7 and 8, then
            // dy_large_qty and bt_large_qty at 9 and 10.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // bt_qty and bt_large_qty name the editors edBtQtyNumber and
                    // edBtLargeQtyNumber. However, editable is empty on every column, these two
                    // included, so the editor name and the editable value are configured
                    // independently.
                    flag="DivisionOfGoodsDetail",field="flow_id",title="流水号",width=80,align="left",halign="center",formatter="",editor="",sortable="1", hidden="1", checkbox="0", isPrint="1", styler="",  orderIndex=0, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="barcode_no",title="分货批号",width=80,align="left",halign="center",formatter="",editor="",sortable="1", hidden="1", checkbox="0", isPrint="1", styler="",  orderIndex=1, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="branch_no",title="门店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=2, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="branch_name",title="门店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=3, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="item_no",title="商品编码",width=150,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="item_name",title="商品名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=5, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="sale_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=6, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="dy_qty",title="要货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=7, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="bt_qty",title="分货数量",width=80,align="right",halign="center",formatter="qty",editor="edBtQtyNumber",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=8, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="dy_large_qty",title="要货箱数",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=9, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="bt_large_qty",title="分货箱数",width=80,align="right",halign="center",formatter="qty",editor="edBtLargeQtyNumber",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=10, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="dy_order_qty",title="已发货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=11, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetail",field="no_delivery_qty",title="未发货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=12, editable="",operId=""
                }
            };
            // The list is returned in its literal order, which here is also ascending orderIndex
            // order.
            return list;
        }
    }
}
