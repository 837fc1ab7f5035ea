/*
 * Builds the column header definitions for the salesperson gross-profit report summarised by item,
 * returned as a fresh list from IColumnSettings.Get. Each row shares the flag
 * "RptDayProfitAnalysisItem", matching the class name, and names its data column in field, with
 * width, alignment and formatter for the grid. Compared with the category version it adds item
 * number, item name, self-assigned code, brand and supplier columns between the date and the sales
 * figures. Switch-like settings such as sortable, hidden and isPrint are the strings "1" or "0".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 营业员毛利销售统计报表(按品项汇总)表头
    /// </summary>
    public class RptDayProfitAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on every call, so changes a caller makes to the returned entries do
        /// not carry over to later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Fourteen entries: store, date, item identity, category, brand, supplier, operating
            // mode and the two sales figures. Only item_clsno and item_brand are hidden="1"; their
            // readable names, item_clsname and item_brandname, stay visible. orderIndex counts 0
            // to 12 in list order and then jumps to 18 for kb_sale_amt. The two numeric columns
            // use the "qty" and "amount" formatters and are right-aligned at width 80.
            List<t_sys_grid_column_setting> lstOver = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="branch_name",title="分店",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="oper_date",title="日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="item_clsname",title="类别",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="item_brand",title="品牌编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="item_brandname",title="品牌",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="supcust_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="item_sup_flag",title="经营方式",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="so_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisItem",field="kb_sale_amt",title="销售扣补金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=18,editable="",operId="" },
            };
            // Nothing here reads settings from storage; the result is fixed in code.
            return lstOver;
        }
    }
}
