/*
 * Supplies the fixed column layout for the grid whose flag is RptMonthItemJXCAnalysis, as a list
 * of t_sys_grid_column_setting entries returned by the IColumnSettings method Get. Nothing is read
 * from outside and no state is kept. Each call builds a new list of 35 new entries from literals,
 * so a caller can alter what it receives without affecting later calls. The columns run from
 * region and branch identifiers, through item, brand, supplier, size and unit descriptors, to
 * quantity and amount figures, and end with two hidden, non-printed fields. Descriptive columns
 * are left-aligned, while quantity and amount columns are right-aligned and use the qty or amount
 * formatter; every header is centred.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields and no constructor logic, so its whole behaviour is the list Get
    /// returns, and it fulfils IColumnSettings only through that method.
    /// </summary>
    public class RptMonthItemJXCAnalysis : IColumnSettings
    {
        #region 列属性
        /// <summary>
        /// Entries are appended in display sequence, and each one also carries an orderIndex sort
        /// key. The two are set independently, so list position and orderIndex have to be kept
        /// consistent by hand. orderIndex rises from 0 to 44 but skips values such as 16, 19, 21,
        /// 23, 24, 30 and 34 to 41, and it repeats 7 and 42.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list is built on every call and nothing is cached or shared, so two callers
            // never see each other's changes.
            List<t_sys_grid_column_setting> _lstGrid = new List<t_sys_grid_column_setting>();
            // The switches sortable, hidden, checkbox and isPrint are strings holding "0" or "1",
            // not booleans. flag is the same literal in every entry and is not derived from the
            // class name, so renaming the class does not change it. This first column is not
            // sortable.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "branch_clsno",
                title = "区域编码",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            });

            // The region name column repeats the region code's settings, including sortable "0";
            // from branch_no onward most columns are sortable.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "branch_clsname",
                title = "区域名称",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
            });

            // Branch number is the first sortable column here; all four region and branch columns
            // share width 80 and left alignment.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "branch_no",
                title = "分店编号",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
            });

            // Branch name keeps width 80. No entry in this file sets editable, styler or operId,
            // and all three stay empty strings throughout.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "branch_name",
                title = "分店名称",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""
            });
            // The category code begins the item descriptor group at orderIndex 4, directly after
            // the region and branch columns.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "item_clsno",
                title = "类别编码",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""
            });


            // The category name is widened to 90, the only column in this file with that width.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "item_clsname",
                title = "类别名称",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""
            });

            // Item number is given width 109, wider than the code columns before it.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "item_no",
                title = "货号",
                width = 109,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            });

            // item_subno takes orderIndex 7, and the next entry, item_name, takes 7 as well, so
            // only their position in the list differs.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "item_subno",
                title = "自编码",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""
            });

            // At width 196 this is the widest column in the file. It repeats orderIndex 7 from
            // item_subno, and numbering resumes at 8 with item_sup_flag.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "item_name",
                title = "品名",
                width = 196,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""
            });
            // This is the only entry in the file with a non-empty editor ("span"), and the only
            // one whose checkbox is an empty string instead of "0". Its other settings match the
            // text columns around it.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "item_sup_flag",
                title = "经营方式",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                editable = "",
                operId = ""
            });

            // The brand code and the brand name after it form a pair, each 80 wide and sortable,
            // at orderIndex 9 and 10.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "brand",
                title = "品牌",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                editable = "",
                operId = ""
            });

            // Brand name at orderIndex 10 uses exactly the same layout settings as the brand code
            // before it.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "brandname",
                title = "品牌名称",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                editable = "",
                operId = ""
            });

            // main_supcust carries the supplier title at orderIndex 11, and sup_name follows at 12
            // with the supplier name.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "main_supcust",
                title = "供应商",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // Here sup_name is titled as the supplier name, while RptRPSaleDailyHorRow gives the
            // same field a customer-name title. The entries carry different flag values, so they
            // remain separate settings.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "sup_name",
                title = "供应商名称",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                editable = "",
                operId = ""
            });
            // Size and the unit column after it are the last descriptive columns, and like the
            // region columns they are not sortable.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "item_size",
                title = "规格",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                editable = "",
                operId = ""
            });
            // Unit closes the text columns at orderIndex 14; every later entry is right-aligned.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "unit_no",
                title = "单位",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                editable = "",
                operId = ""
            });

            // This is the first numeric column: right-aligned with the qty formatter. Its
            // orderIndex is 15, and the next entry jumps to 17, leaving 16 unused.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "init_qty",
                title = "期初数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                editable = "",
                operId = ""
            });

            // The title marks this as the opening amount at selling price. It uses the amount
            // formatter and takes orderIndex 17, after the gap at 16.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "init_amt2",
                title = "期初售价金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                editable = "",
                operId = ""
            });

            // pi_qty, so_qty and pos_qty each stand alone as quantity columns, at orderIndex 18,
            // 20 and 22, stepping by two.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "pi_qty",
                title = "采购数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                editable = "",
                operId = ""
            });

            // Wholesale quantity uses the qty formatter at orderIndex 20.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "so_qty",
                title = "批发数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                editable = "",
                operId = ""
            });

            // POS quantity sits at orderIndex 22, and the next entry jumps to 25.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "pos_qty",
                title = "pos数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                editable = "",
                operId = ""
            });


            // Transfer-in quantity starts a run of consecutive orderIndex values from 25 to 29.
            // The run covers the transfer-in and transfer-out quantities and amounts and the
            // other-quantity column.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "mi_qty",
                title = "调入数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 25,
                editable = "",
                operId = ""
            });
            // Transfer-in amount pairs with mi_qty and switches to the amount formatter.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "mi_amt",
                title = "调入金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 26,
                editable = "",
                operId = ""
            });
            // Transfer-out quantity is at orderIndex 27 and uses the qty formatter.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "mo_qty",
                title = "调出数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 27,
                editable = "",
                operId = ""
            });
            // Transfer-out amount at 28 completes the two quantity-and-amount pairs for transfers
            // in and out.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "mo_amt",
                title = "调出金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 28,
                editable = "",
                operId = ""
            });

            // The other-quantity column is at 29, and settle_qty follows at 31, leaving 30 unused.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "oo_qty",
                title = "其它数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 29,
                editable = "",
                operId = ""
            });


            // Closing quantity begins the closing group at orderIndex 31.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "settle_qty",
                title = "结存数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 31,
                editable = "",
                operId = ""
            });

            // This column is titled as the closing amount at cost, while settle_amt2 next is
            // titled at selling price. In this file the 2 suffix, as on init_amt2, goes with the
            // selling-price titles.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "settle_amt",
                title = "结存成本金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 32,
                editable = "",
                operId = ""
            });

            // Closing amount at selling price sits at orderIndex 33, and the next column jumps to
            // 36.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "settle_amt2",
                title = "结存售价金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 33,
                editable = "",
                operId = ""
            });

            // The two tax-exclusive amount columns are widened to 100 and take orderIndex 36 and
            // 37.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "nottax_amt_init",
                title = "不含税期初金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 36,
                editable = "",
                operId = ""
            });
            // The tax-exclusive closing amount is at 37, and numbering then jumps to 42.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "nottax_amt",
                title = "不含税结存金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 37,
                editable = "",
                operId = ""
            });

            // Cost-difference amount is at orderIndex 42, and the status column after it also uses
            // 42.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "diff_cost_amt",
                title = "成本差异金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 42,
                editable = "",
                operId = ""
            });
            // This column has hidden "1" and isPrint "0", and it uses the sheetNo formatter,
            // unlike the amount columns around it. It shares orderIndex 42 with diff_cost_amt.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "diff_cost_status",
                title = "成本差异状态",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "sheetNo",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 42,
                editable = "",
                operId = ""
            });
            // kb_sale_amt is the only amount-formatted column in this file with sortable "0".
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "kb_sale_amt",
                title = "销售扣补金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 43,
                editable = "",
                operId = ""
            });


            // Like diff_cost_status, beginDate carries hidden "1" and isPrint "0". It has no
            // formatter, is right-aligned, and has the highest orderIndex, 44.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptMonthItemJXCAnalysis",
                field = "beginDate",
                title = "开始时间",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 44,
                editable = "",
                operId = ""
            });



            // Returns the full list of 35 entries, so the result is never null or empty.
            return _lstGrid;
        }
        #endregion
    }
}
