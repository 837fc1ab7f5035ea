/*
 * Builds the column header definitions for the salesperson gross-profit report summarised by
 * operating mode, returned as a fresh list from IColumnSettings.Get. This is the shortest of these
 * column sets: store, date, operating mode and two sales figures, all visible, sortable and
 * printable, with the flag set to the class name.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 营业员毛利销售统计报表(按经营方式汇总)表头
    /// </summary>
    public class RptDayProfitAnalysisSide : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list of new entries each call, so callers may modify it freely
        /// without affecting later results.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The quantity field here is sale_qty, while the category and item versions use
            // so_qty. orderIndex runs 0 to 4 and then 9 for kb_sale_amt.
            List<t_sys_grid_column_setting> lstOver = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisSide",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisSide",field="branch_name",title="分店",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisSide",field="oper_date",title="日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisSide",field="item_sup_flag",title="经营方式",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisSide",field="sale_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisSide",field="kb_sale_amt",title="销售扣补金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
            };
            return lstOver;
        }
    }
}
