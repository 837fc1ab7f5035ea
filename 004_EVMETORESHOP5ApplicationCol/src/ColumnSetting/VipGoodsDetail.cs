/*
 * Gives the ten-column layout for the grid flagged "VipGoodsDetail": item type, code and name,
 * then cert_amt, sale_price, vip_price, qty, acc_num, cash_amt and limit_qty. Get rebuilds the
 * t_sys_grid_column_setting list on every call, with orderIndex 0 to 9 in list order and no gaps
 * or repeats. The seven columns from cert_amt onward are set editable "1", but only four of them
 * name an editor; cert_amt, sale_price and vip_price leave editor empty. All ten columns have
 * hidden "0" and isPrint "1".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Layout-only class with no fields; each Get call is independent of the others.
    /// </summary>
    public class VipGoodsDetail : IColumnSettings
    {
        /// <summary>
        /// Returns ten entries every time, in the same order as their orderIndex values.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // flag is repeated as a literal in all ten entries instead of a shared local, so
            // renaming the grid means editing each entry.
            var rvList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting
            {
                // item_type uses a formatter whose name is the same as its field. editable takes
                // three distinct values in this layout: "0" here, an empty string on item_code and
                // item_name, and "1" from cert_amt onward. Any code that checks editable must
                // handle all three.
                flag = "VipGoodsDetail",
                field = "item_type",
                title = "类型",
                width = 60,
                align = "left",
                halign = "center",
                formatter = "item_type",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "0",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "VipGoodsDetail",
                field = "item_code",
                title = "品项编码",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "VipGoodsDetail",
                field = "item_name",
                title = "品项名称",
                width = 140,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "VipGoodsDetail",
                field = "cert_amt",
                title = "面值",
                width = 60,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "1",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "VipGoodsDetail",
                field = "sale_price",
                title = "零售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "1",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "VipGoodsDetail",
                field = "vip_price",
                title = "会员价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "1",
                operId = ""
            },
                new t_sys_grid_column_setting
            {
                flag = "VipGoodsDetail",
                field = "qty",
                title = "数量",
                width = 60,
                align = "right",
                halign = "center",
                formatter = "int",
                editor = "edRealQtyNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "1",
                operId = ""
            },
                    new t_sys_grid_column_setting
            {
                flag = "VipGoodsDetail",
                field = "acc_num",
                title = "积分",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edAmountNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "1",
                operId = ""
            },
                new t_sys_grid_column_setting
            {
                flag = "VipGoodsDetail",
                field = "cash_amt",
                title = "现金",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edAmountNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                editable = "1",
                operId = ""
            },
                new t_sys_grid_column_setting
            {
                flag = "VipGoodsDetail",
                field = "limit_qty",
                title = "限领数量",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "int",
                editor = "edRealQtyNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                editable = "1",
                operId = ""
            }
                
            };

            // qty and limit_qty pair the "int" formatter with the edRealQtyNumber editor, while
            // acc_num and cash_amt pair "amount" with edAmountNumber. The three money columns
            // cert_amt, sale_price and vip_price use "price" with right alignment. item_name is
            // the only column with sortable "0"; every other entry leaves sortable empty.
            return rvList;
        }
    }
}
