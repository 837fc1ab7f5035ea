/*
 * Provides the grid columns for the top-sales analysis report. Get returns nine
 * t_sys_grid_column_setting entries flagged "RptTopSaleAnalyses": store, item and category
 * identity columns, followed by reference VIP price, sales quantity and sales amount. Like the
 * other IColumnSettings classes here, it keeps no state and builds its list anew on each call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Each setting lists its properties in a different order from the fresh-goods layouts. This
    /// has no effect, because object initializers assign by name.
    /// </summary>
    public class RptTopSaleAnalyses : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex here runs 1 to 9 without gaps, starting at one rather than zero as in the
            // branch profit, sales summary and VIP promotion layouts. List order matches it:
            // sale_amt is last in the list and has the highest index, 9.
            var tList = new List<t_sys_grid_column_setting>
            {
            		new t_sys_grid_column_setting{ flag="RptTopSaleAnalyses",field="branch_no",title="门店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            		new t_sys_grid_column_setting{ flag="RptTopSaleAnalyses",field="branch_name",title="门店名称",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            		new t_sys_grid_column_setting{ flag="RptTopSaleAnalyses",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            		new t_sys_grid_column_setting{ flag="RptTopSaleAnalyses",field="item_name",title="品名",width=240,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            		new t_sys_grid_column_setting{ flag="RptTopSaleAnalyses",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            		new t_sys_grid_column_setting{ flag="RptTopSaleAnalyses",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            		new t_sys_grid_column_setting{ flag="RptTopSaleAnalyses",field="vip_price1",title="参考会员价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            		new t_sys_grid_column_setting{ flag="RptTopSaleAnalyses",field="sale_qty",title="销量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            		new t_sys_grid_column_setting{ flag="RptTopSaleAnalyses",field="sale_amt",title="销售额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
				};
            return tList;
        }
    }
}
