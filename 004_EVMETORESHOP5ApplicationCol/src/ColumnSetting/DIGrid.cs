/*
 * Supplies the default column layout for the grid flagged "DIGrid" as a list of
 * t_sys_grid_column_setting records. Each record describes one item column: its field, header,
 * width, alignment, display formatter, cell editor, visibility and whether it is printed. Get
 * takes no input and is the only member. Every record carries the same flag value, which ties all
 * 24 columns to this grid.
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
    /// Implements IColumnSettings with a fixed column set. It has no fields or constructor logic,
    /// so any two instances yield equal lists.
    /// </summary>
    public class DIGrid : IColumnSettings
    {
        /// <summary>
        /// Builds a new list of 24 newly constructed settings on every call, so a caller may sort,
        /// filter or edit the result without changing what a later call returns. Nothing is read
        /// from storage or configuration, so changing a default column means editing the literals
        /// below.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is set separately from list position and does not always follow it:
            // unit_box (9) comes before send_qty (8), and memo (25) before product_area (20). The
            // indexes also skip 11 to 14, 18, 19, 26 and 29. Eight columns are hidden: unit_box,
            // send_qty, valid_days, place_no, place_name, the two bigcls columns and item_supcust.
            // Only unit_box, send_qty and item_supcust among them also have isPrint "0", so the
            // other five are hidden on screen but marked for printing.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // hidden, isPrint, editable, sortable and checkbox are strings holding "1",
                    // "0" or empty rather than booleans, and width is an integer. editable and
                    // editor are set independently. The eight columns with editable "1" are
                    // item_no, item_barcode, large_qty, real_qty, send_qty, valid_days,
                    // produce_date and valid_date. memo names the edMemoText editor with editable
                    // left empty, while valid_days uses the span editor with editable "1". Numeric
                    // columns are right-aligned and most use the qty formatter; tax uses rate and
                    // valid_date uses outOfDate.
                    flag="DIGrid",field="item_no",title="货号",width=108,align="left",halign="center",formatter="",editor="edItemNoText",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=0, editable="1",operId=""
                }, new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=1, editable="",operId=""
                }, new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="",editor="edBarcode",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=2, editable="1",operId=""
                }, new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=3, editable="",operId=""
                }, new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=4, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=5, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="spec",title="进货规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=5, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=6, editable="1",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=7, editable="1",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="unit_box",title="箱单位",width=79,align="right",halign="center",formatter="",editor="span",sortable="", hidden="1", checkbox="", isPrint="0", styler="",  orderIndex=9, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="send_qty",title="赠送数量",width=79,align="right",halign="center",formatter="qty",editor="edSendQtyNumber",sortable="", hidden="1", checkbox="", isPrint="0",editable="1", styler="",  orderIndex=8,operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="valid_days",title="保质期",width=79,align="right",halign="center",formatter="qty",editor="span",sortable="", hidden="1", checkbox="", isPrint="1",editable="1", styler="",  orderIndex=10,operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="produce_date",title="生产日期",width=120,align="left",halign="center",formatter="",editor="edProduceDate",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=15, editable="1",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="outOfDate",editor="edValidDate",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=16, editable="1",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="tax",title="税率",width=52,align="right",halign="center",formatter="rate",editor="edNumberFormatSpan",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=17, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=25, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="product_area",title="产地",width=120,align="left",halign="center",formatter="",editor="span",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=20, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="place_no",title="库位编号",width=100,align="left",halign="center",formatter="",editor="span",sortable="", hidden="1", checkbox="", isPrint="1", styler="",  orderIndex=21, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="place_name",title="库位名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="", hidden="1", checkbox="", isPrint="1", styler="",  orderIndex=22, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="item_bigclsno",title="大类编码",width=100,align="left",halign="center",formatter="",editor="span",sortable="", hidden="1", checkbox="", isPrint="1", styler="",  orderIndex=23, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="item_bigclsname",title="大类名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="", hidden="1", checkbox="", isPrint="1", styler="",  orderIndex=24, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=27, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="item_brandname",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="span",sortable="", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=28, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DIGrid",field="item_supcust",title="第三方编码",width=120,align="left",halign="center",formatter="",editor="",sortable="", hidden="1", checkbox="", isPrint="0", styler="",  orderIndex=30, editable="",operId=""
                }
            };
            // The list goes back unsorted, in the literal order above, with orderIndex values
            // exactly as written. For example, item_size and spec both carry 5, and nothing here
            // orders the columns by index.
            return list;
        }
    }
}
