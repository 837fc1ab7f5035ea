/*
 * Supplies the column layout for the fresh-goods sales summary grid. Get returns fourteen
 * t_sys_grid_column_setting entries flagged "RptFreshSaleSummary", using the same IColumnSettings
 * pattern as the other reports here. Item, category, brand and supplier identity columns come
 * first, followed by quantity columns. Unlike the fresh profit and loss layouts, it has brand
 * columns and return and gift quantities, and no branch columns.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single parameterless Get. The class holds no fields, so
    /// any instance produces the same result as any other.
    /// </summary>
    public class RptFreshSaleSummary : IColumnSettings
    {
        /// <summary>
        /// All fourteen entries share hidden "0", sortable "1", checkbox "0" and isPrint "1", with
        /// empty editor, styler, editable and operId values. A new list is built on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns use orderIndex 0 to 9, left-aligned with no formatter. The quantity
            // columns are right-aligned with formatter "qty" at 10, 13, 15 and 17. The field
            // pos_qty carries the sales-quantity title, so the column users see as sales comes
            // from pos_qty rather than from a sale_qty field as in the profit and loss layouts.
            var tList = new List<t_sys_grid_column_setting>
            {
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="item_no",title="货号",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=120,orderIndex=0,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="item_name",title="品名",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=140,orderIndex=1,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="item_clsno",title="类别编码",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=70,orderIndex=2,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="item_clsname",title="类别名称",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=100,orderIndex=3,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="item_brand",title="品牌编码",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=70,orderIndex=4,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="item_brandname",title="品牌名称",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=100,orderIndex=5,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="sup_no",title="供应商编码",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=6,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="sup_name",title="供应商名称",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=100,orderIndex=7,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="item_size",title="规格",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=60,orderIndex=8,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="unit_no",title="单位",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=45,orderIndex=9,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="pos_qty",title="销售数量",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=10,align="right",halign="center",formatter="qty"},
				    new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="pos_ret_qty",title="退货数量",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=13,align="right",halign="center",formatter="qty"},
				    new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="pos_send_qty",title="赠送数量",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=15,align="right",halign="center",formatter="qty"},
				    new t_sys_grid_column_setting{ flag="RptFreshSaleSummary",field="stock_qty",title="当前库存",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=17,align="right",halign="center",formatter="qty"},



			};
            // The trailing comma after the last entry is allowed in a C# collection initializer
            // and adds no element, so the result holds exactly fourteen settings.
            return tList;
        }

    }
}
