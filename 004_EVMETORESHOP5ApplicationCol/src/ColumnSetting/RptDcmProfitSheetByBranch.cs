/*
 * Defines fixed grid column layouts for five reports, each class implementing IColumnSettings
 * through a Get method that builds and returns a new list of t_sys_grid_column_setting records.
 * Within one list, every record carries the same flag string, which matches its class name and
 * ties the rows to one report. Each record also carries a data field name, a display title, a
 * width, alignment, a formatter key and "0"/"1" string switches for sorting, hiding, check boxes
 * and printing. No state is shared between the classes or between calls, because every Get
 * allocates fresh objects. Four classes assign the same sixteen properties on each entry, while
 * RptGoodSalesBranch starts from a constructor taking an order index and a Column value and
 * overrides only some properties.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the per-branch distribution profit report under the flag
    /// "RptDcmProfitSheetByBranch": thirteen columns that run from the self-run store's code and
    /// name, through item, category, batch and production date, to distributed quantity,
    /// distributed amount, gross profit and profit rate.
    /// </summary>
    public class RptDcmProfitSheetByBranch:IColumnSettings
    {
        /// <summary>
        /// Builds the list anew from the initializer on every call, so it never returns null or an
        /// empty list. Changing a returned setting, such as its width or hidden flag, does not
        /// carry into the next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List order and orderIndex are independent here. For example, item_subno is ninth in
            // the list but has orderIndex 7. The values also repeat: item_name, item_clsno and
            // item_clsname all use 6, item_barcode and profit_amt use 11, and produce_date and
            // profit_per use 12, so orderIndex alone does not give a column a unique position. The
            // two category columns are the only ones with isPrint "0". produce_date uses the
            // dateNotBySetting formatter, and the numeric columns use qty, amount or percent.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                //自营店编码,自营店名称,货号,品名,类别编码,类别名称,批次号,生产日期,自编码,配送数量,配送金额,毛利,毛利率
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="tbranch_no",title="自营店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="tbranch_name",title="自营店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="item_clsno",title="类别编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="item_clsname",title="类别名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="item_barcode",title="批次号",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="produce_date",title="生产日期",width=100,align="left",halign="center",sortable="1",formatter="dateNotBySetting",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="real_qty",title="配送数量",width=90,align="right",halign="center",sortable="1",formatter="qty",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="sub_amt",title="配送金额",width=90,align="right",halign="center",sortable="1",formatter="amount",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="profit_amt",title="毛利",width=80,align="left",halign="center",sortable="1",formatter="amount",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDcmProfitSheetByBranch",field="profit_per",title="毛利率",width=80,align="left",halign="center",sortable="1",formatter="percent",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
            };

            // Returns thirteen settings, all with hidden "0", checkbox "0" and sortable "1", so
            // every column starts visible, sortable and without a check box.
            return list;
        }
    }

    /// <summary>
    /// 月報表
    /// </summary>
    public class RptFreshMonthAnalysis : IColumnSettings
    {
        /// <summary>
        /// Produces twelve columns. Five identifying columns (branch code and name, category code
        /// and name, and the month in oper_date) take orderIndex 0 to 4. Seven quantity columns
        /// follow on odd indexes only: opening stock 5, closing stock 7, purchases 9, transfers in
        /// 11, transfers out 13, sales 15 and loss 17.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry is visible, sortable and printed, and none has a check box or editor.
            // The quantity columns are right-aligned and use the qty formatter, while the five
            // text columns are left-aligned with an empty formatter. Because the quantity columns
            // skip the even indexes, 6, 8, 10, 12, 14 and 16 stay unused in this list.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting() {
                    // All entries repeat this exact flag. The daily layout below reuses the same
                    // field names under its own flag, so the flag, not the field, keeps the two
                    // reports' settings apart.
                    flag = "RptFreshMonthAnalysis",
                    field = "branch_no",
                    title = "分店编码",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 0,
                    sortable = "1",
                    width = 70,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "branch_name",
                    title = "分店名称",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 1,
                    sortable = "1",
                    width = 100,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "item_clsno",
                    title = "类别编码",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 2,
                    sortable = "1",
                    width = 70,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "item_clsname",
                    title = "类别名称",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 3,
                    sortable = "1",
                    width = 100,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "oper_date",
                    title = "月份",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 4,
                    sortable = "1",
                    width = 70,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "init_qty",
                    title = "期初库存",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 5,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "settle_qty",
                    title = "期末库存",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 7,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "pi_qty",
                    title = "采购数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 9,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "mi_qty",
                    title = "调入数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 11,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "mo_qty",
                    title = "调出数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 13,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "sale_qty",
                    title = "销售数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 15,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshMonthAnalysis",
                    field = "lost_qty",
                    title = "损耗数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 17,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                }
            };

            // Returns twelve settings. oper_date keeps an empty formatter, so the month value is
            // shown as the data supplies it rather than through a date formatter.
            return list;
        }
    }

    /// <summary>
    /// 日汇总报表
    /// </summary>
    public class RptFreshDaysumAnalysis : IColumnSettings
    {
        /// <summary>
        /// Yields fourteen columns. The first twelve use the same fields, order indexes, widths and
        /// formatters as the monthly layout, except that oper_date is titled as a date and is 80
        /// wide instead of 70. Two more follow: lost_rate at orderIndex 19 with the percent
        /// formatter, and avg_lost_qty (average daily loss) at 20 with qty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // After the odd-numbered quantity columns end at 17, the last two entries switch to
            // consecutive indexes 19 and 20, leaving 18 and the even indexes from 6 to 16 unused.
            // List order and orderIndex agree throughout, and no two entries share an index.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting() {
                    // Every entry in this list carries this flag. It differs from the monthly
                    // report's flag even where field, title and orderIndex are identical, as for
                    // branch_no at index 0.
                    flag = "RptFreshDaysumAnalysis",
                    field = "branch_no",
                    title = "分店编码",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 0,
                    sortable = "1",
                    width = 70,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "branch_name",
                    title = "分店名称",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 1,
                    sortable = "1",
                    width = 100,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "item_clsno",
                    title = "类别编码",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 2,
                    sortable = "1",
                    width = 70,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "item_clsname",
                    title = "类别名称",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 3,
                    sortable = "1",
                    width = 100,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "oper_date",
                    title = "日期",
                    align = "left",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 4,
                    sortable = "1",
                    width = 80,
                    formatter = "",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "init_qty",
                    title = "期初库存",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 5,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "settle_qty",
                    title = "期末库存",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 7,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "pi_qty",
                    title = "采购数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 9,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "mi_qty",
                    title = "调入数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 11,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "mo_qty",
                    title = "调出数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 13,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "sale_qty",
                    title = "销售数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 15,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "lost_qty",
                    title = "损耗数量",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 17,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "lost_rate",
                    title = "损耗率",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 19,
                    sortable = "1",
                    width = 80,
                    formatter="percent",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting() {
                    flag = "RptFreshDaysumAnalysis",
                    field = "avg_lost_qty",
                    title = "日均损耗",
                    align = "right",
                    halign = "center",
                    hidden = "0",
                    orderIndex = 20,
                    sortable = "1",
                    width = 80,
                    formatter="qty",
                    editor = "",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    operId = ""
                }
            };

            // Returns fourteen entries, all visible, sortable and printable. Every quantity and
            // rate column is right-aligned.
            return list;
        }
    }

    /// <summary>
    /// Column layout for the per-branch goods sales report. Instead of spelling out every property,
    /// each entry comes from a two-argument constructor taking an order index and a Column value,
    /// and the defaults that constructor fills in are not visible here.
    /// </summary>
    public class RptGoodSalesBranch : IColumnSettings
    {
        /// <summary>
        /// Object initializer assignments run after the constructor, so flag, and where given field
        /// and title, replace whatever the constructor set for that Column. Entries that assign
        /// only flag, such as BranchNo, ItemNo or CurrStockQty, keep the constructor's field and
        /// title unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Fourteen entries. orderIndex runs 0 to 4 once each, then eight entries share 5
            // (unit_no, the supplier code and name, brand code and name, and category code and
            // name), followed by CurrStockQty at 8 and AvgRate at 12. Among the entries sharing 5,
            // only their position in this list tells them apart. avg_rate is titled as the gross
            // margin rate.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(0, Column.BranchNo){flag="RptGoodSalesBranch"},
                new t_sys_grid_column_setting(1, Column.BranchName){flag="RptGoodSalesBranch"},
                new t_sys_grid_column_setting(2, Column.ItemNo){flag="RptGoodSalesBranch"},
                new t_sys_grid_column_setting(3, Column.ItemName){flag="RptGoodSalesBranch"},
                new t_sys_grid_column_setting(4, Column.ItemSize){flag="RptGoodSalesBranch",field="item_size"},
                new t_sys_grid_column_setting(5, Column.UnitNo){flag="RptGoodSalesBranch",field="unit_no"},
                //新加入的供应商名称要在该位置，由于位置和报表导出的sql相对应，它的orderindex值设置为和供应商这里一样
                new t_sys_grid_column_setting(5, Column.SupcustNo){flag="RptGoodSalesBranch",field="supcust_no",title="供应商编号"},
                new t_sys_grid_column_setting(5, Column.SupName){flag="RptGoodSalesBranch",field="sup_name",title="供应商名称"},
                new t_sys_grid_column_setting(5, Column.ItemBrand){flag="RptGoodSalesBranch",field="item_brand"},
                new t_sys_grid_column_setting(5, Column.BrandName){flag="RptGoodSalesBranch",field="brand_name"},
                new t_sys_grid_column_setting(5, Column.ItemClsno){flag="RptGoodSalesBranch",field="item_clsno",title="类别编码"},
                new t_sys_grid_column_setting(5, Column.ItemClsname){flag="RptGoodSalesBranch",field="item_clsname",title="类别名称"},
                new t_sys_grid_column_setting(8, Column.CurrStockQty){flag="RptGoodSalesBranch"},
                new t_sys_grid_column_setting(12, Column.AvgRate){flag="RptGoodSalesBranch",field="avg_rate",title="毛利率"}
            };

            // Returns the fourteen settings. Any property not assigned above comes from the
            // constructor's defaults for the given Column.
            return list;
        }
    }

    /// <summary>
    /// 直送报表(需求2086) 另外的orderindex不与其他字段冲突
    /// </summary>
    public class RptDirectDeliveryQueryItemBranchGroup : IColumnSettings
    {
        /// <summary>
        /// Returns twenty-one columns for the direct delivery report grouped by item and branch.
        /// The shipping branch (branch_no, branch_name) comes first, then the receiving branch
        /// (d_branch_no, d_branch_name), then item, self code, category, brand, size, unit and
        /// supplier, and finally the transfer quantities.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other layouts, every entry here has sortable "0", so none of these
            // columns starts sortable, while all are visible and printed. orderIndex climbs by one
            // from 0 to 16, then jumps to 20, 21, 26 and 27, so list order and orderIndex agree
            // and no two entries share an index. The supplier code field is sup_no, whereas
            // RptGoodSalesBranch overrides its supplier column to supcust_no.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="branch_no",title="发货分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="branch_name",title="发货分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="d_branch_no",title="收货分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="d_branch_name",title="收货分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="sup_no",title="供应商编号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="sup_name",title="供应商名称",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="mo_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="mo_large_qty",title="调出箱数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="mi_qty",title="调入数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="mi_large_qty",title="调入箱数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="send_qty_in",title="调入赠送数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryItemBranchGroup",field="send_qty_out",title="调出赠送数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId=""},
            };

            // Returns the settings with outbound quantity and cases, inbound quantity and cases,
            // then inbound and outbound gift quantities. All six are right-aligned and use the qty
            // formatter, including the two case-count columns.
            return list;
        }
    }
}
