/*
 * Supplies the column layout for the grid flagged "DivisionOfGoodsDetailOrderDTO": read-only
 * allocation rows by store and item, with an allocation status and the requested and allocated
 * quantities in units and cases. Compared with DivisionOfGoodsDetail, it drops flow_id, sale_qty
 * and the shipped and unshipped columns, adds status, and sets no editors.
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
    /// Implements IColumnSettings without fields, so instances are interchangeable.
    /// </summary>
    public class DivisionOfGoodsDetailOrderDTO : IColumnSettings
    {
        /// <summary>
        /// Returns a new list of ten settings per call, so callers can modify it freely. Nothing is
        /// read from input.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5 for the identifying and status columns, then 8 to 11 for the
            // quantities, leaving 6 and 7 unused. List order matches ascending orderIndex.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                
                new t_sys_grid_column_setting
                {
                    // barcode_no is the only hidden column and the widest at 150, yet it is still
                    // marked for printing. All columns have sortable "1" and checkbox "0", and
                    // every editor and editable value is empty.
                    flag="DivisionOfGoodsDetailOrderDTO",field="barcode_no",title="分货批号",width=150,align="left",halign="center",formatter="",editor="",sortable="1", hidden="1", checkbox="0", isPrint="1", styler="",  orderIndex=0, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailOrderDTO",field="branch_no",title="门店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=1, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailOrderDTO",field="branch_name",title="门店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=2, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailOrderDTO",field="item_no",title="商品编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=3, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailOrderDTO",field="item_name",title="商品名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=4, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailOrderDTO",field="status",title="分货状态",width=80,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=5, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailOrderDTO",field="dy_qty",title="门店要货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=8, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailOrderDTO",field="bt_qty",title="分货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=9, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailOrderDTO",field="dy_large_qty",title="门店要货箱数",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=10, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailOrderDTO",field="bt_large_qty",title="分货箱数",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=11, editable="",operId=""
                }
            };
            // The four quantity columns are right-aligned with the qty formatter; the list is
            // returned in the literal order above.
            return list;
        }
    }
}
