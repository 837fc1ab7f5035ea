/*
 * Builds the column layout for the RptGoodSalesQty report grid as a list of
 * t_sys_grid_column_setting entries. Each entry is created from a number and a Column member, then
 * tagged with the flag "RptGoodSalesQty". Some entries also get a field name, title or editor
 * through an object initializer. Get builds a fresh list on every call and holds no state, so
 * callers may change what it returns.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Core;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    public class RptGoodSalesQty : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are added in the order they are returned. The first constructor argument
            // runs 0 to 5 and then 12 to 20, so 6 to 11 are never passed.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            list.Add(new t_sys_grid_column_setting(0, Column.item_no) {
                flag = "RptGoodSalesQty"
            });
            list.Add(new t_sys_grid_column_setting(1, Column.item_name) {
                flag = "RptGoodSalesQty"
            });
            // An object initializer runs after the constructor, so the field and title set here
            // replace whatever the constructor gave for Column.SupcustNo. This column's field
            // becomes main_sup.
            list.Add(new t_sys_grid_column_setting(2, Column.SupcustNo) {
                field = "main_sup",
                flag = "RptGoodSalesQty",
                title = "档案供应商"
            });
            list.Add(new t_sys_grid_column_setting(3, Column.item_subno) {
                flag = "RptGoodSalesQty",
                editor = "span"
            });
            list.Add(new t_sys_grid_column_setting(4, Column.sale_qty) {
                flag = "RptGoodSalesQty"
            });
            list.Add(new t_sys_grid_column_setting(5, Column.qty_rate) {
                field = "qty_rate",
                flag = "RptGoodSalesQty",
                title = "占总销售数量比率"
            });
            // Column.profit_rate is paired with the field avg_rate, not with a field of its own
            // name. The same holds for the other entries below whose field differs from their
            // Column member.
            list.Add(new t_sys_grid_column_setting(12, Column.profit_rate) {
                field = "avg_rate",
                flag = "RptGoodSalesQty",
                title = "毛利率"
            });
            list.Add(new t_sys_grid_column_setting(13, Column.avg_saleprice) {
                field = "avg_saleprice",
                flag = "RptGoodSalesQty",
                title = "平均售价"
            });
            // Column.item_clsno is used twice. Here it gets the field item_clsname; at 0x10 it
            // gets p_item_clsname and its own title. The two entries differ only by their first
            // argument and what their initializers set.
            list.Add(new t_sys_grid_column_setting(14, Column.item_clsno) {
                field = "item_clsname",
                flag = "RptGoodSalesQty"
            });
            list.Add(new t_sys_grid_column_setting(15, Column.p_item_clsno) {
                field = "p_item_clsno",
                flag = "RptGoodSalesQty",
                title = "大类编号"
            });
            // 0x10 through 0x13 are 16 through 19, so the sequence runs on unbroken from 15 to the
            // 20 below.
            list.Add(new t_sys_grid_column_setting(0x10, Column.item_clsno) {
                field = "p_item_clsname",
                flag = "RptGoodSalesQty",
                title = "大类名称"
            });
            list.Add(new t_sys_grid_column_setting(0x11, Column.brand) {
                field = "brand_name",
                flag = "RptGoodSalesQty"
            });
            list.Add(new t_sys_grid_column_setting(0x12, Column.item_size) {
                field = "item_size",
                flag = "RptGoodSalesQty"
            });
            list.Add(new t_sys_grid_column_setting(0x13, Column.unit_no) {
                field = "unit_no",
                flag = "RptGoodSalesQty"
            });
            list.Add(new t_sys_grid_column_setting(20, Column.kb_sale_amt) {
                field = "kb_sale_amt",
                flag = "RptGoodSalesQty"
            });
            return list;
        }
    }
}
