/*
 * Defines a nine-column task layout: task date, item number, item name, total requested and
 * purchased quantities, purchase status, purchase order, operator and operation date. Each entry
 * sets only a few properties in one compact initializer, and every column is marked sortable "1".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// A stateless implementation of IColumnSettings whose only member is Get.
    /// </summary>
    public class RptUWTask : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call. Each property an entry leaves unset, such as hidden,
        /// isPrint or halign, keeps whatever default t_sys_grid_column_setting gives it.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only six entries set align: "center" for the dates and the two flag columns, and
            // "right" for the quantities. The formatters here are "qty", "pi_status", "po_flag"
            // and "date".
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptUWTask",field="task_date",title="任务日期",width=100,formatter="",sortable="1",align="center",orderIndex=0},
                new t_sys_grid_column_setting{flag="RptUWTask",field="item_no",title="货号",width=120,formatter="",sortable="1",orderIndex=1},
                new t_sys_grid_column_setting{flag="RptUWTask",field="item_name",title="商品名称",width=100,formatter="",sortable="1",orderIndex=2},
                new t_sys_grid_column_setting{flag="RptUWTask",field="ap_num",title="总要货数",width=80,formatter="qty",sortable="1",align="right",orderIndex=3},
                new t_sys_grid_column_setting{flag="RptUWTask",field="pi_num",title="总采购数",width=80,formatter="qty",sortable="1",align="right",orderIndex=4},
                new t_sys_grid_column_setting{flag="RptUWTask",field="pi_status",title="采购状态",width=80,formatter="pi_status",sortable="1",align="center",orderIndex=5},
                new t_sys_grid_column_setting{flag="RptUWTask",field="po_flag",title="采购订单",width=100,formatter="po_flag",sortable="1",align="center",orderIndex=6},
                new t_sys_grid_column_setting{flag="RptUWTask",field="oper_id",title="操作人",width=100,formatter="",sortable="1",orderIndex=7},
                new t_sys_grid_column_setting{flag="RptUWTask",field="oper_date",title="操作日期",width=100,formatter="date",sortable="1",align="center",orderIndex=8},
            };
            // The result holds nine entries with orderIndex 0 to 8; the trailing comma after the
            // last initializer is legal C#.
            return list;
        }
    }
}
