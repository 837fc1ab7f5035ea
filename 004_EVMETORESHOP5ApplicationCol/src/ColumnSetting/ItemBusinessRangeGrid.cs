/*
 * Supplies the default column layout for the ItemBusinessRangeGrid grid, tagged with flag
 * "ItemBusinessRangeGrid". Get builds a new list of eight entries on every call, with orderIndex
 * running from 0 to 7 without gaps. Every entry sets sortable to "1", checkbox to "0" and isPrint
 * to "1", and all of them leave editable blank even where an editor name is given.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings provider; nothing is cached between calls.
    /// </summary>
    public class ItemBusinessRangeGrid:IColumnSettings
    {
        /// <summary>
        /// Always returns eight entries, never null or empty.
        /// </summary>
        public List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
             // Editors named here are edItemNoText, edSupType and edMeasure on item_no, sup_type
             // and measure_flag; the other five use "span".
             List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> listData = new List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting>() {
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		// item_no uses formatter "sheetNo", and sup_type and measure_flag carry their own
		// formatter names ("supType", "measure"); the rest have none.
		flag="ItemBusinessRangeGrid",field="item_no",title="货号",width=80,align="left",halign="center",formatter="sheetNo",editor="edItemNoText",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ItemBusinessRangeGrid",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ItemBusinessRangeGrid",field="sup_type",title="支持直配功能",width=80,align="center",halign="center",formatter="supType",editor="edSupType",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ItemBusinessRangeGrid",field="item_name",title="品名",width=200,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ItemBusinessRangeGrid",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ItemBusinessRangeGrid",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ItemBusinessRangeGrid",field="purchase_spec",title="进货规格",width=80,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ItemBusinessRangeGrid",field="measure_flag",title="计价方式",width=80,align="left",halign="center",formatter="measure",editor="edMeasure",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""	}	
	};
            // Returned in declaration order, which here matches ascending orderIndex.
            return listData;
        }
    }
}
