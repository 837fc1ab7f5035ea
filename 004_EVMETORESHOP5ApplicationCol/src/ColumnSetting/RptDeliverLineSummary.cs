/*
 * Supplies three columns for the RptDeliverLineSummary grid: item_no, item_name and total_qty,
 * with orderIndex 0 to 2. The method builds the list inline and returns it directly, so each call
 * yields a new list.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    public class RptDeliverLineSummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only total_qty has a formatter ("qty"), and at width 50 it is the narrowest column.
            // All three are sortable, visible and printable.
            return new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting { flag="RptDeliverLineSummary", field="item_no", title="货号", width=110, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDeliverLineSummary", field="item_name", title="商品名称", width=130, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDeliverLineSummary", field="total_qty", title="合计",  width=50, align="left",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=2,editable="",operId="" }
            };
        }
    }
}
