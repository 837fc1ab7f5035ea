/*
 * Column layout for PurchasingAnddeductionSetGrid. For each branch it shows the requisition quota,
 * the used and remaining quota, and the deduction-point mode. Get returns a newly built list of
 * six rows per call without shared state.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 返回
    /// </summary>
    public class PurchasingAnddeductionSetGrid:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The three amount columns, sum_val, used_val and remain_val, are right aligned and
            // use formatter ZeroFmt. kdsetType uses formatter kdSetFmt and is 600 wide, against
            // 100 for every other row. All rows have sortable "1", hidden "0" and no editor.
            // orderIndex runs 1 to 6 in list order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){

                    new t_sys_grid_column_setting() { flag="PurchasingAnddeductionSetGrid", field="branch_no", title="分店编码", width=100, align="left", halign="center", formatter="", sortable="1", hidden="0", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=1, operId=""},
                    new t_sys_grid_column_setting() { flag="PurchasingAnddeductionSetGrid", field="branch_name", title="分店名称", width=100, align="left", halign="center", formatter="", sortable="1", hidden="0", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=2, operId=""},
                    new t_sys_grid_column_setting() { flag="PurchasingAnddeductionSetGrid", field="sum_val", title="要货额度", width=100, align="right", halign="center", formatter="ZeroFmt", sortable="1", hidden="0", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=3, operId=""},
                    new t_sys_grid_column_setting() { flag="PurchasingAnddeductionSetGrid", field="used_val", title="已用额度", width=100, align="right", halign="center", formatter="ZeroFmt", sortable="1", hidden="0", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=4, operId=""},
                    new t_sys_grid_column_setting() { flag="PurchasingAnddeductionSetGrid", field="remain_val", title="剩余额度", width=100, align="right", halign="center", formatter="ZeroFmt", sortable="1", hidden="0", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=5, operId=""},
                    new t_sys_grid_column_setting() { flag="PurchasingAnddeductionSetGrid", field="kdsetType", title="扣点方式", width=600, align="left", halign="center", formatter="kdSetFmt", sortable="1", hidden="0", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=6, operId=""}

            };
            // Returns the list built above.
            return list;
        }
    }
}
