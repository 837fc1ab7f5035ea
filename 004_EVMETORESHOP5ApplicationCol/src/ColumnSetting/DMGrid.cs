/*
 * Supplies the default column layout for the DMGrid grid as a list of t_sys_grid_column_setting
 * rows, each tagged with flag "DMGrid". Get builds a new list of new entries on every call, so a
 * caller can edit or reorder what it gets back without affecting the next call. Flag-like settings
 * are strings holding "1", "0" or "", and orderIndex runs from 0 to 11 with 2 and 6 absent.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Registered as one IColumnSettings provider; it holds no fields or state, so instances are
    /// interchangeable.
    /// </summary>
    public class DMGrid:IColumnSettings
    {
        /// <summary>
        /// Takes no input and never returns null or an empty list: the initializer below always
        /// yields ten entries.
        /// </summary>
        public List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
            // Every header uses halign "center"; the columns from spec_saleprice onward are
            // right-aligned, and those before them are left-aligned.
            List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> listData = new List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting>(){
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		// Six of the ten entries set editable to "1" and name an editor; the four that leave
		// editable blank (item_subno, item_name, unit_no, item_size) all use editor "span".
		flag="DMGrid",field="item_no",title="货号",width=125,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){ 
		flag="DMGrid",field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMGrid",field="item_name",title="品名",width=220,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMGrid",field="spec_saleprice",title="特价",width=90,align="right",halign="center",formatter="price",editor="edInPriceNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="1",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMGrid",field="limit_qty",title="每单限量",width=90,align="right",halign="center",formatter="qty",editor="edQty",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="1",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMGrid",field="rate_flag",title="启用扣率",width=90,align="right",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMGrid",field="sup_rate",title="联营/代销扣率",width=90,align="right",halign="center",formatter="rate",editor="edLyRate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMGrid",field="pre_saleqty",title="预期销量",width=90,align="right",halign="center",formatter="qty",editor="edQty",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="1",operId=""	}	
	};
	

            // The list is returned in declaration order; nothing here sorts it by orderIndex.
            return listData;
        }
    }
}
