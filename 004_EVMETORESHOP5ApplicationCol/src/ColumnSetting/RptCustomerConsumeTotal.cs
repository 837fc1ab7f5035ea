/*
 * Builds the grid column definitions for the customer consume total report. Get creates a fresh
 * list, appends nine t_sys_grid_column_setting entries in a set sequence and returns it. Every
 * entry has the same flag string and is sortable, visible and printable. The entries differ only
 * in field, title, width, formatter and orderIndex. No state is kept between calls, so each call
 * hands back new objects that a caller may change freely.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptCustomerConsumeTotal : IColumnSettings
    {
        /// <summary>
        /// Each entry's flag is the literal "RptCustomerConsumeTotal", the same text as the class
        /// name, so renaming the class leaves the flag unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var lists = new List<t_sys_grid_column_setting>();
			// Count columns (pos_qty, vip_pos_qty, other_pos_qty) use width 90 and an empty
			// formatter. *_amt columns use "amount" and *_price columns use "price", both at width
			// 100. A new column should follow the same pairing to match its neighbours.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerConsumeTotal",field="pos_qty",title="客单数",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerConsumeTotal",field="pos_amt",title="客单金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
			    });
			// orderIndex jumps from 8 to 13 here, so the values are not positions in this list:
			// avg_price is third in the list but carries 13.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerConsumeTotal",field="avg_price",title="平均客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""
			    });
			// The vip_ and other_ groups repeat the qty, amt, price order of the first three
			// columns, with consecutive orderIndex values 14 through 19.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerConsumeTotal",field="vip_pos_qty",title="会员客单数",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerConsumeTotal",field="vip_pos_amt",title="会员销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerConsumeTotal",field="vip_pos_price",title="会员客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerConsumeTotal",field="other_pos_qty",title="散客客单数",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerConsumeTotal",field="other_pos_amt",title="散客销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerConsumeTotal",field="other_pos_price",title="散客客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""
			    });
            // The returned list holds nine entries; an added column needs its own Add call here
            // carrying the same flag.
            return lists;
        }
    }
}
