/*
 * Supplies the default column layout for the TargetSetting grid, tagged with flag "TargetSetting".
 * Get creates a new list of seven entries per call, with orderIndex from 0 to 6. Unlike the other
 * layouts here, every entry leaves isPrint blank, and none names a formatter, editor or styler, so
 * even the sale_amt and profit_amt columns are left-aligned and unformatted.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings provider.
    /// </summary>
    public class TargetSetting:IColumnSettings
    {
        /// <summary>
        /// Always returns seven entries, never null.
        /// </summary>
        public List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
            // sortable is "1" on every column except codeName and memo, which set it to "0"; all
            // columns are visible with hidden "0".
            List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> listData = new List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting>() {
				 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){flag="TargetSetting",field="timeName",title="年月标志",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="",styler="",orderIndex=0,editable="",operId=""}	,
				 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){flag="TargetSetting",field="year_month",title="期间",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="",styler="",orderIndex=1,editable="",operId=""}	,
				 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){flag="TargetSetting",field="code_id",title="编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="",styler="",orderIndex=2,editable="",operId=""}	,
				 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){flag="TargetSetting",field="codeName",title="名称",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="",styler="",orderIndex=3,editable="",operId=""}	,
				 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){flag="TargetSetting",field="sale_amt",title="目标销售金额",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="",styler="",orderIndex=4,editable="",operId=""}	,
				 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){flag="TargetSetting",field="profit_amt",title="目标毛利金额",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="",styler="",orderIndex=5,editable="",operId=""}	,
				 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){flag="TargetSetting",field="memo",title="备注",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="",styler="",orderIndex=6,editable="",operId=""}	
				 	
            };

            // Returned in declaration order.
            return listData;
        }
    }
}
