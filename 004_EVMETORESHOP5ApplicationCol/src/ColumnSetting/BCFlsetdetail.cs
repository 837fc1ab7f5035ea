/*
 * Supplies the column layout for the "BCFlsetdetail" grid through one local tag. It has four
 * columns: an amount-from value, an amount-to value, a rebate rate and a memo. Every column is
 * editable = "1" and sortable = "0".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BCFlsetdetail : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {

            string flag = "BCFlsetdetail";
            var result = new List<t_sys_grid_column_setting>
{
    new t_sys_grid_column_setting
    {
        // The three numeric columns are right-aligned at 80 + 27 = 107, with formatters "amount",
        // "amount" and "rate". The memo is left-aligned at width 200 and, unlike the BCFlset memo
        // row, names formatter "memo".
        flag = flag,
        field = "start_amt",
        title = "金额起数",
        width = 80 + 27,
        align = "right",
        formatter = "amount",
        orderIndex = 0,
        editor = "startAmt",
editable = "1",
        sortable = "0"
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "end_amt",
        title = "金额止数",
        width = 80 + 27,
        align = "right",
        formatter = "amount",
        orderIndex = 1,
        editor = "endAmt",
editable = "1",
        sortable = "0"
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "fl_rate",
        title = "返利比例",
        width = 80 + 27,
        align = "right",
        formatter = "rate",
        orderIndex = 2,
        editor = "fiRate",
editable = "1",
        sortable = "0"
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "memo",
        title = "备注",
        width = 200,
        align = "left",
        formatter = "memo",
        orderIndex = 3,
        editor = "memo",
editable = "1",
        sortable = "0"
    }
};

            // Returns a new list on every call, in written order.
            return result;
        }
    }
}
