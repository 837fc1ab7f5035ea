/*
 * Names preset grid columns by number. Aliases such as ItemNo and 商品编码 share item_no's value 0, so
 * they select the same preset and compare equal. The numbers have gaps; 3 and 5, for example, are
 * unused.
 */
namespace EVMETOR.ESHOP5.Entity
{
    /// <summary>
    /// 预设列：t_sys_grid_column_setting(orderIndex, column) 按它取字段、标题、宽度、对齐和格式化
    /// 同一列的几个名称取同一个值
    /// </summary>
    public enum Column
    {
        /// <summary>
        /// Each distinct value here has an entry in the presets table of t_sys_grid_column_setting;
        /// a new value without one makes its two-argument constructor throw KeyNotFoundException.
        /// </summary>
        item_no = 0,
        ItemNo = item_no,
        商品编码 = item_no,

        item_name = 1,
        ItemName = item_name,
        商品名称 = item_name,

        item_subno = 2,
        商品自编码 = item_subno,

        unit_no = 4,
        UnitNo = unit_no,
        单位 = unit_no,

        item_size = 6,
        ItemSize = item_size,
        规格 = item_size,

        p_item_clsno = 14,

        item_clsno = 15,
        ItemClsno = item_clsno,

        item_clsname = 16,
        ItemClsname = item_clsname,

        brand = 17,
        BrandName = brand,

        item_brand = 18,
        ItemBrand = item_brand,

        avg_saleprice = 19,

        sale_qty = 36,

        kb_sale_amt = 46,

        SupcustNo = 60,

        SupName = 61,

        profit_rate = 77,
        AvgRate = profit_rate,

        qty_rate = 79,

        branch_no = 80,
        BranchNo = branch_no,

        branch_name = 81,
        BranchName = branch_name,

        branch_clsname = 82,

        code_id = 83,

        oper_id = 84,

        oper_name = 85,

        oper_date = 86,

        so_amt = 87,

        CurrStockQty = 88,

        零售价 = 89,

        零售金额 = 90,

        成本价 = 91,

        成本金额 = 92
    }
}
