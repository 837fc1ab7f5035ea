/*
 * Supplies the fixed column layout for the grid flagged "RptLyJointSaleSum", through the
 * IColumnSettings method Get, which returns a new list of ten t_sys_grid_column_setting objects on
 * every call. Its fields, widths, alignments and formatters match the RptJointSaleSum layout.
 * Apart from the flag, the only difference is the display title of sup_ly_rate. Because the two
 * lists are written out separately, a column change made to one layout is not carried over to the
 * other.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using Newtonsoft.Json;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    ///	返回RptLyJointSaleSum列表字段配置
    /// </summary>
	public class RptLyJointSaleSum : IColumnSettings
    {
        /// <summary>
        ///	返回RptLyJointSaleSum列表字段配置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// orderIndex runs 0 to 9 in list order, and a new column needs the flag string
			// repeated exactly and the next orderIndex, 10. The institution code, supplier code
			// and supplier name are left-aligned text. The remaining columns are right-aligned:
			// sale_qty is formatted as "qty", while sale_amt, sup_ly_rate, rate_amt, sale_tax,
			// tax_amt and not_tax_amt all use "amount". Widths are fixed per entry, from 80 for
			// sale_tax up to 130 for supcust_name.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){

			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "branch_no", title = "机构", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "supcust_name", title = "供应商名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "sale_qty", title = "销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "sup_ly_rate", title = "联营扣率", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "rate_amt", title = "扣率金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "sale_tax", title = "税率", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "tax_amt", title = "税额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptLyJointSaleSum", field = "not_tax_amt", title = "不含税金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" }			  
			  };

			// The list is returned as built, with operId empty in every entry. Nothing in Get
			// depends on the caller, so every call yields the same ten columns in the same order.
			return list;
        }
    }
}
