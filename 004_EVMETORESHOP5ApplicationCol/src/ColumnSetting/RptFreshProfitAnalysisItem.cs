/*
 * Supplies the grid column definitions for the per-item fresh-goods profit and loss report, each
 * entry tagged with the flag "RptFreshProfitAnalysisItem". Its twelve entries are the per-branch
 * layout's columns without branch_no and branch_name. Every remaining column keeps the same width,
 * alignment, formatter and orderIndex it has in the per-branch layout. Get is the only member, and
 * the class keeps no state.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    //鲜品管理-鲜品损益分析-按商品
    public class RptFreshProfitAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Creates a new list of new setting objects on each call, so changes a caller makes to the
        /// result do not carry over to the next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // With the two branch columns absent and the others keeping their numbers, orderIndex
            // here starts at 2 rather than 0. It runs 2 to 9 for the left-aligned text columns,
            // then 13, 18, 25 and 34 for the right-aligned "qty" columns, so the values are
            // neither zero-based nor contiguous.
            var tList = new List<t_sys_grid_column_setting>
            {
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="sup_no",title="供应商编码",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=2,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="sup_name",title="供应商名称",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=100,orderIndex=3,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="item_clsno",title="类别编码",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=70,orderIndex=4,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="item_clsname",title="类别名称",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=100,orderIndex=5,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="item_no",title="货号",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=120,orderIndex=6,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="item_name",title="品名",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=140,orderIndex=7,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="item_size",title="规格",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=60,orderIndex=8,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="unit_no",title="单位",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=45,orderIndex=9,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="sale_qty",title="销售数量",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=13,align="right",halign="center",formatter="qty"},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="pos_qty",title="POS数量",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=18,align="right",halign="center",formatter="qty"},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="so_qty",title="批发数量",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=25,align="right",halign="center",formatter="qty"},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisItem",field="stock_qty",title="当前库存",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=34,align="right",halign="center",formatter="qty"}

			};
            // Returned unsorted; the entries already appear in ascending orderIndex.
            return tList;
        }

    }
}
