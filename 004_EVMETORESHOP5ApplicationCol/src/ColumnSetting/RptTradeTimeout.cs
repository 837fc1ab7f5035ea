/*
 * Builds the column layout for a timed-out transaction report. It mixes rows made from shared
 * Column presets through the two-argument constructor with rows written out field by field. One
 * pass then stamps a common flag and a position-based orderIndex on every row.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 超时交易报表
    /// </summary>
    public class RptTradeTimeout : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Where a preset row is followed by an initializer, such as the oper_id row with its
            // own title, the initializer runs after the constructor, so its values win.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(0, Column.branch_no),
                new t_sys_grid_column_setting(1, Column.branch_name),
                new t_sys_grid_column_setting(){ field="flow_no", title="流水号", width=140,sortable="0"},
                new t_sys_grid_column_setting(){ field="card_id", title="会员卡号", width=120,sortable="0"},        
                new t_sys_grid_column_setting(0, Column.oper_id){ title="操作员"},
                new t_sys_grid_column_setting(0, Column.oper_name),
                new t_sys_grid_column_setting(){ field="flag", title="操作描述", width=60,sortable="0",formatter="fmt_flag",align="center"},
                new t_sys_grid_column_setting(){ field="trade_type", title="业务类型", width=60,sortable="0",formatter="fmt_trade_type"},
                new t_sys_grid_column_setting(){ field="deal_type", title="处理类型", width=120,sortable="0",formatter="fmt_deal_type"},
                new t_sys_grid_column_setting(){ field="result_message", title="处理描述", width=200,sortable="0",formatter=""},
                new t_sys_grid_column_setting(){ field="result_flow_no", title="处理结果单号", width=140,sortable="0",formatter=""},        
                new t_sys_grid_column_setting(0, Column.oper_date){ title="处理时间"},        

            };

            int i;

            // orderIndex is set from list position and overrides whatever the constructor argument
            // gave. branch_name ends at 1, flow_no at 2 and oper_date at 11, so inserting a row
            // renumbers every row after it.
            for (i = 0; i < list.Count; i++)
            {
                var item = list[i];

                // Rows built with plain initializers set no flag of their own, so this assignment
                // is what gives them one.
                item.flag = "RptTradeTimeout";
                item.orderIndex = i;

            }

            return list;



        }
    }
}
