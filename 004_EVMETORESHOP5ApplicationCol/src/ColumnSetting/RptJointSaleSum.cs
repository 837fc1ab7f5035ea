/*
 * Supplies the fixed column layout for the grid whose settings carry the flag "RptJointSaleSum",
 * through Get, the IColumnSettings method. Every call of Get builds a new list of ten
 * t_sys_grid_column_setting objects, so a caller can change the returned items without affecting
 * later results. The entries sit in orderIndex order 0 to 9, which matches their position in the
 * list. No state is kept between calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using Newtonsoft.Json;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    ///	返回RptJointSaleSum列表字段配置
    /// </summary>
	public class RptJointSaleSum : IColumnSettings
    {
        /// <summary>
        ///	返回RptJointSaleSum列表字段配置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// Every entry repeats the flag "RptJointSaleSum", so a new column must copy that exact
			// string and take the next orderIndex, 10, to keep indexes unique and in step with
			// list position. The three code and name columns are left-aligned with an empty
			// formatter. The seven figure columns are right-aligned: sale_qty uses formatter
			// "qty", and the rest, including the rate columns sup_ly_rate and sale_tax, use
			// "amount". The sortable, hidden, checkbox and isPrint settings are the strings "1" or
			// "0", and here they make every column sortable, shown and printable.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){

			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "branch_no", title = "机构", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "supcust_name", title = "供应商名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "sale_qty", title = "销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "sup_ly_rate", title = "代销扣率", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "rate_amt", title = "扣率金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "sale_tax", title = "税率", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "tax_amt", title = "税额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJointSaleSum", field = "not_tax_amt", title = "不含税金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" }			  
			  };

			// The list is returned as built, with no filtering by operId. Every entry's operId is
			// an empty string, and its editor, styler and editable values are empty too.
			return list;
        }
    }
}
