/*
 * Supplies the default column layout for the TPGrid entry grid, tagged with flag "TPGrid". Get
 * creates a new list of nine entries on each call, ordered by orderIndex from 0 to 8 with no gaps.
 * Columns are left-aligned for text and right-aligned for the quantity, price and ratio columns,
 * and every header is centred.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings provider.
    /// </summary>
    public class TPGrid:IColumnSettings
    {
        /// <summary>
        /// Always returns nine entries, never null.
        /// </summary>
        public List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
            // editable is "1" on item_no, large_qty, real_qty and scheme_price; scheme_price pairs
            // that with editor "span" and formatter "qty", while memo names edMemoText but leaves
            // editable blank.
            List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> listData = new List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting>(){
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){ 
		// real_qty and scheme_price are the only entries with a styler, both set to
		// "realQtyStyler".
		flag="TPGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""	},
	   new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		   flag="TPGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""	},
	  new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="1",operId=""	},
	  new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="realQtyStyler",orderIndex=5,editable="1",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPGrid",field="scheme_price",title="档案配送价",width=79,align="right",halign="center",formatter="qty",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="realQtyStyler",orderIndex=6,editable="1",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPGrid",field="package_ratio",title="包装率",width=75,align="right",halign="center",formatter="amount",editor="edNumberFormatSpan",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""	}	
			 	
	};

            // Returned as declared; no sorting or filtering is applied.
            return listData;
        }
    }
}
