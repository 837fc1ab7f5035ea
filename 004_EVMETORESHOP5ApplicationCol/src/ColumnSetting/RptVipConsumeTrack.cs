/*
 * Supplies the column list for the RptVipConsumeTrack grid. Get builds ten fully populated
 * t_sys_grid_column_setting rows and hands the list straight back, with nothing cached or shared
 * between calls.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using System.Collections.Generic;

    /// <summary>
    /// VIP消费跟踪表
    /// </summary>
    public class RptVipConsumeTrack : IColumnSettings
    {
        /// <summary>
        /// There are no parameters and no branches, so the result depends only on the literals
        /// below. Each call returns a fresh list that belongs to the caller.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Every row sets all of its property slots explicitly, mostly to "0" or empty strings.
            // sale_man and the five item columns carry sortable "0"; the other four columns carry
            // "1". oper_date uses formatter "date" and sale_amount uses "price". orderIndex climbs
            // from 0 to 9 in row order. The five item columns share width 140, so item1 through
            // item5 together take 700 of the 1320 total width (140+140+140+100+100+5×140).
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>
             {
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="vip_name", title="办卡会员姓名", width= 140, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 0, editable="", operId=""},
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="card_no", title="卡号", width= 140, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 1, editable="", operId=""},
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="sale_man", title="所属业务员（营业员）", width= 140, align="center",  halign="center", formatter="", editor="", sortable = "0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 2, editable="", operId=""},
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="oper_date", title="办卡时间", width= 100, align="center",  halign="center", formatter="date", editor="", sortable = "1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex= 3, editable="", operId=""},
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="sale_amount", title="消费金额", width= 100, align="center",  halign="center", formatter="price", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 4, editable="", operId=""},
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="item1", title="商品1", width= 140, align="right",  halign="center", formatter="", editor="", sortable = "0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 5, editable="", operId=""},
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="item2", title="商品2", width= 140, align="right",  halign="center", formatter="", editor="", sortable = "0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 6, editable="", operId=""},
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="item3", title="商品3", width= 140, align="right",  halign="center", formatter="", editor="", sortable = "0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 7, editable="", operId=""},
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="item4", title="商品4", width= 140, align="right",  halign="center", formatter="", editor="", sortable = "0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 8, editable="", operId=""},
                 new Entity.t_sys_grid_column_setting() { flag="RptVipConsumeTrack", field="item5", title="商品5", width= 140, align="right",  halign="center", formatter="", editor="", sortable = "0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 9, editable="", operId=""}
             };
            // The list is returned as built, so with ten entries its Count is always 10 and its
            // order is the declaration order.
            return list;
        }
    }
}
