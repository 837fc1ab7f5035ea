/*
 * Builds the column layout for the goods receipt entry grid and, under some settings, adds
 * multi-unit columns to it. Get assembles eleven fixed columns, then calls showMultiUnitColumns to
 * decide whether to append three more. showMultiUnitColumns reads two values from the settings
 * service, which it resolves through ObjectContainer. The flag is stamped only after that step, so
 * fixed and appended rows alike end up tagged PRGrid. Each call resolves the service again and
 * builds new objects, so the result reflects the settings at the moment of the call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Domain.Admin.Contract;
using JalviNo.eShop.FrameWorkLib.Components;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Goods receipt entry grid; rows are built without a flag and stamped afterwards, and three
    /// multi-unit columns are added only when showMultiUnitColumns allows.
    /// </summary>
    public class PRGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // These rows leave flag unset because the ForEach below fills it in. Only
            // item_barcode, real_qty, produce_date and valid_date set editable to "1", and each
            // names its own editor. orderIndex jumps from 8 to 20 for the two date columns.
            var column = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting(){field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=0},
                    new t_sys_grid_column_setting(){field="item_name",title="品名",width=180,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=1},
                    new t_sys_grid_column_setting(){field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=2},
                    new t_sys_grid_column_setting(){field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=3},
                    new t_sys_grid_column_setting(){field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="",editor="edBarcode",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=4},
                    new t_sys_grid_column_setting(){field="org_do_sheetno",title="出库单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=5},
                    new t_sys_grid_column_setting(){field="package_no",title="箱号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=6},
                    new t_sys_grid_column_setting(){field="org_jh_num",title="原单数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="",orderIndex=7},
                    new t_sys_grid_column_setting(){field="real_qty",title="收货数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=8},
                   new t_sys_grid_column_setting(){field="produce_date",title="生产日期",width=120,align="left",halign="center",formatter="dateNotBySetting",editor="edProduceDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=20},
                    new t_sys_grid_column_setting(){field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="dateNotBySetting",editor="edValidDate",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="1",operId="",orderIndex=21}
                };

            // The three multi-unit rows are created on every call, but they reach the list only
            // through the branch below. Their orderIndex values, 20 and 21, are the same as those
            // of produce_date and valid_date.
            var multiCol = new t_sys_grid_column_setting() { field = "multiunit_no", title = "多单位条码", width = 120, align = "left", halign = "center", formatter = "", editor = "edItemNoText", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "", operId = "", orderIndex=20 };

            var multiqty = new t_sys_grid_column_setting() { field = "multiunit_qty", title = "多单位数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "1", operId = "", orderIndex =21};
            var multiqtyspan= new t_sys_grid_column_setting() { field = "unit_spec", title = "多单位数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", editable = "1", operId = "", orderIndex = 21 };

            // When the check passes, the list grows from 11 to 14 rows, and the extras follow
            // valid_date in list order.
            if (showMultiUnitColumns())
            {
                column.Add(multiCol);
                column.Add(multiqty);
                column.Add(multiqtyspan);
            }
        // This runs after the conditional Add calls so the appended rows get the flag too; moved
        // above them, it would leave those three rows untagged.
        column.ForEach(x => { x.flag = "PRGrid"; });
            return column;
        }

        /// <summary>
        /// Returns true only when the item_multi_unit setting is on and the trade version string
        /// equals "A"; any other version, or the setting being off, gives false. For example,
        /// version "A" with the setting off returns false.
        /// </summary>
        private bool showMultiUnitColumns()
        {
            var setting = ObjectContainer.Resolve<ISysSettingService>();
            var showMultiUnitCol = setting.ShowSysVarId("item_multi_unit");
            // Both values are read before either is tested, so both service calls run on every
            // check.
            var versions = setting.TradeVersions();
            if (versions == "A")
            {
                if (showMultiUnitCol)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
