/*
 * Supplies the fixed grid column definitions for the per-branch fresh-goods profit and loss
 * report. Get builds and returns fourteen t_sys_grid_column_setting entries, each carrying the
 * flag "RptFreshProfitAnalysisBranch", which matches the class name. Because it implements
 * IColumnSettings, it can be used in place of any other column-setting class in this folder. It
 * keeps no state between calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    //鲜品管理-鲜品损益分析-按分店
    public class RptFreshProfitAnalysisBranch : IColumnSettings
    {
        /// <summary>
        /// Builds the list from scratch on every call, so each caller gets its own List and its own
        /// setting objects and can change them without affecting later calls. Every entry has
        /// hidden "0", sortable "1", checkbox "0" and isPrint "1", and empty strings for editor,
        /// styler, editable and operId. Only field, title, width, orderIndex, align and formatter
        /// differ from one entry to the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The ten text columns take orderIndex 0 to 9, are left-aligned and have no formatter.
            // The four quantity columns are right-aligned, use formatter "qty" and jump to
            // orderIndex 13, 18, 25 and 34. The list is written in ascending orderIndex, so
            // ordering by list position or by orderIndex gives the same sequence; for example,
            // sale_qty (13) follows unit_no (9) either way.
            var tList = new List<t_sys_grid_column_setting>
            {
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="branch_no",title="分店编码",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=70,orderIndex=0,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="branch_name",title="分店名称",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=140,orderIndex=1,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="sup_no",title="供应商编码",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=2,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="sup_name",title="供应商名称",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=100,orderIndex=3,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="item_clsno",title="类别编码",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=70,orderIndex=4,align="left",halign="center",formatter=""},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="item_clsname",title="类别名称",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=100,orderIndex=5,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="item_no",title="货号",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=120,orderIndex=6,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="item_name",title="品名",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=140,orderIndex=7,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="item_size",title="规格",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=60,orderIndex=8,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="unit_no",title="单位",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=45,orderIndex=9,align="left",halign="center",formatter=""},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="sale_qty",title="销售数量",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=13,align="right",halign="center",formatter="qty"},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="pos_qty",title="POS数量",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=18,align="right",halign="center",formatter="qty"},
				    new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="so_qty",title="批发数量",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=25,align="right",halign="center",formatter="qty"},
            		new t_sys_grid_column_setting{ flag="RptFreshProfitAnalysisBranch",field="stock_qty",title="当前库存",hidden="0",editor="",sortable="1",checkbox="0",isPrint="1",styler="",editable="",operId="",width=80,orderIndex=34,align="right",halign="center",formatter="qty"}

			};
            // Returned without sorting and without any duplicate check on field names; each field
            // appears once in this list.
            return tList;
        }

    }
}
