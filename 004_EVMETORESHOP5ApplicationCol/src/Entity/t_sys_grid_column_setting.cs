/*
 * Describes one grid column: the bound field, title, width, alignment, formatter, yes/no settings
 * stored as "1"/"0" strings, order, grid flag and operator. The two-argument constructor copies
 * one preset row from a static table keyed by Column and fills the other display defaults. Callers
 * such as RptGoodSalesQty then override field, title, flag or editor with object initializers,
 * which run after the constructor.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Entity
{
    /// <summary>
    ///     表格列设置（t_sys_grid_column_setting）
    /// </summary>
    public class t_sys_grid_column_setting
    {
        /// <summary>
        ///     预设列：字段、标题、宽、对齐方式、格式化
        /// </summary>
        private static readonly Dictionary<Column, (string field, string title, int width, string align, string formatter)> presets =
            new Dictionary<Column, (string, string, int, string, string)>
            {
                { Column.item_no, ("item_no", "货号", 110, "left", "") },
                { Column.item_name, ("item_name", "品名", 130, "left", "") },
                { Column.item_subno, ("item_subno", "自编码", 110, "left", "") },
                { Column.unit_no, ("unit_no", "单位", 80, "left", "") },
                { Column.item_size, ("item_size", "规格", 60, "left", "") },
                { Column.p_item_clsno, ("p_item_clsno", "大类编号", 80, "left", "") },
                { Column.item_clsno, ("item_clsno", "类别", 80, "left", "") },
                { Column.item_clsname, ("item_clsname", "类别名称", 100, "left", "") },
                { Column.brand, ("brand_name", "品牌名称", 100, "left", "") },
                { Column.item_brand, ("item_brand", "品牌编码", 80, "left", "") },
                { Column.avg_saleprice, ("avg_saleprice", "平均售价", 80, "right", "price") },
                { Column.sale_qty, ("sale_qty", "销售数量", 80, "right", "qty") },
                { Column.kb_sale_amt, ("kb_sale_amt", "销售扣补金额", 100, "right", "amount") },
                { Column.SupcustNo, ("supcust_no", "供应商编码", 90, "left", "") },
                { Column.SupName, ("sup_name", "供应商名称", 120, "left", "") },
                { Column.profit_rate, ("profit_rate", "毛利率", 70, "right", "percent") },
                { Column.qty_rate, ("qty_rate", "占总销售数量比率", 120, "right", "percent") },
                { Column.branch_no, ("branch_no", "分店编码", 80, "left", "") },
                { Column.branch_name, ("branch_name", "分店名称", 120, "left", "") },
                { Column.branch_clsname, ("branch_clsname", "区域名称", 80, "left", "") },
                { Column.code_id, ("code_id", "货号", 110, "left", "") },
                { Column.oper_id, ("oper_id", "操作员编码", 100, "left", "") },
                { Column.oper_name, ("oper_name", "操作员名称", 100, "left", "") },
                { Column.oper_date, ("oper_date", "操作日期", 140, "center", "") },
                { Column.so_amt, ("so_amt", "销售金额", 90, "right", "amount") },
                { Column.CurrStockQty, ("stock_qty", "当前库存", 80, "right", "qty") },
                { Column.零售价, ("sale_price", "零售价", 80, "right", "price") },
                { Column.零售金额, ("sale_price_amt", "零售金额", 100, "right", "amount") },
                { Column.成本价, ("cost_price", "成本价", 80, "right", "price") },
                { Column.成本金额, ("cost_amt", "成本金额", 90, "right", "amount") },
            };

        /// <summary>
        /// Leaves every property null, including width and orderIndex; none of the preset defaults
        /// are applied.
        /// </summary>
        public t_sys_grid_column_setting()
        {
        }

        /// <summary>
        ///     按预设列生成
        /// </summary>
        /// <param name="orderIndex">顺序</param>
        /// <param name="column">预设列</param>
        public t_sys_grid_column_setting(int orderIndex, Column column)
        {
            // The lookup is by enum value, so Column.ItemNo and Column.商品编码 both hit the item_no
            // entry; a value with no entry, such as (Column)3, throws KeyNotFoundException before
            // any property is set.
            var preset = presets[column];
            // orderIndex comes from the caller, not from the preset, so callers decide the order
            // and may leave gaps.
            this.orderIndex = orderIndex;
            // The field comes from the preset, not the enum name: Column.brand binds brand_name
            // and CurrStockQty binds stock_qty. For example, (2, Column.SupcustNo) gives
            // supcust_no, 供应商编码, width 90, left.
            field = preset.field;
            title = preset.title;
            width = preset.width;
            align = preset.align;
            // Header alignment is centered for every preset, whatever align is: right for numeric
            // presets, center for oper_date, left otherwise.
            halign = "center";
            // Empty for text presets; numeric presets use price, qty, amount or percent.
            formatter = preset.formatter;
            editor = "";
            // Every preset column starts sortable, visible, without a checkbox and printed, stored
            // as "1"/"0" strings rather than bools.
            sortable = "1";
            hidden = "0";
            checkbox = "0";
            isPrint = "1";
            // styler, editable and operId start as empty strings, not null.
            styler = "";
            editable = "";
            // flag, groupId and cellCss are not set here and stay null, so the column carries no
            // grid flag until the caller assigns one.
            operId = "";
        }

        /// <summary>
        ///     标志位（表格标志）
        /// </summary>
        public string flag { get; set; }

        /// <summary>
        ///     绑定字段名
        /// </summary>
        public string field { get; set; }

        /// <summary>
        ///     标题名
        /// </summary>
        public string title { get; set; }

        /// <summary>
        ///     宽
        /// </summary>
        public int? width { get; set; }

        /// <summary>
        ///     对齐方式
        /// </summary>
        public string align { get; set; }

        /// <summary>
        ///     标题对齐
        /// </summary>
        public string halign { get; set; }

        /// <summary>
        ///     格式化
        /// </summary>
        public string formatter { get; set; }

        /// <summary>
        ///     编辑器类型
        /// </summary>
        public string editor { get; set; }

        /// <summary>
        ///     是否排序
        /// </summary>
        public string sortable { get; set; }

        /// <summary>
        ///     是否隐藏
        /// </summary>
        public string hidden { get; set; }

        /// <summary>
        ///     是否有复选框
        /// </summary>
        public string checkbox { get; set; }

        /// <summary>
        ///     打印显示
        /// </summary>
        public string isPrint { get; set; }

        /// <summary>
        ///     样式
        /// </summary>
        public string styler { get; set; }

        /// <summary>
        ///     顺序
        /// </summary>
        public int? orderIndex { get; set; }

        /// <summary>
        ///     是否可以修改
        /// </summary>
        public string editable { get; set; }

        /// <summary>
        ///     操作员
        /// </summary>
        public string operId { get; set; }

        /// <summary>
        ///     表头分组
        /// </summary>
        public int? groupId { get; set; }

        /// <summary>
        ///     单元格样式
        /// </summary>
        public string cellCss { get; set; }
    }
}
