/*
 * Supplies the grid columns for the RptDcmProfitSheetByItem report. Get returns a newly built list
 * of fifteen records, all with the same flag, listing branch codes and names, item details, batch
 * and production date, then delivered quantity and amount and two profit figures. No state is
 * shared between calls. Because the list order and the orderIndex values do not match one to one,
 * anything that sorts by orderIndex can show the columns in a different order from the one written
 * here.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Stateless. All of its content is the record list inside Get.
    /// </summary>
    public class RptDcmProfitSheetByItem : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list on every call, with no parameters and no lookups.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every record has sortable "1", hidden "0", checkbox "0" and an empty editor and
            // editable. Only item_clsno and item_clsname have isPrint "0". Formatters are set only
            // on produce_date ("dateNotBySetting"), real_qty ("qty"), sub_amt and profit_amt
            // ("amount") and profit_per ("percent"). Only real_qty and sub_amt are right-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting { flag="RptDcmProfitSheetByItem", field="fbranch_no", title="机构编码", width=80, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="fbranch_name", title="机构名称", width=120, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="tbranch_no", title="自营店编码",   width=80, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="tbranch_name", title="自营店名称", width=120, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="item_no", title="货号",   width=110, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="item_name", title="品名",  width=130, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="item_clsno", title="类别编码", width=110,  align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="0",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="item_clsname", title="类别名称", width=130, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="0",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="item_barcode", title="批次号", width=130,  align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="produce_date", title="生产日期", width=100,  align="left",halign="center",formatter="dateNotBySetting",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="item_subno", title="自编码", width=120, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="real_qty", title="配送数量",    width=90,   align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="sub_amt", title="配送金额",    width=90,   align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="profit_amt", title="毛利", width=80,   align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDcmProfitSheetByItem", field="profit_per", title="毛利率", width=80, align="left",halign="center",formatter="percent",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""}
            };
            // orderIndex is stored as written and not renumbered. Values run
            // 0,1,2,3,5,6,6,6,11,12,7,8,9,11,12 in list order. So item_name, item_clsno and
            // item_clsname share 6, item_barcode and profit_amt share 11, produce_date and
            // profit_per share 12, and neither 4 nor 10 is used.
            return list;
        }
    }
}
