/*
 * Returns a two-column layout, item number and item name, for the grid flagged
 * "DivisionOfGoodsDetailTextAlignByBranch".
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Transactions;
using System.Data.Common;


using EVMETOR.ESHOP5.Domain;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class DivisionOfGoodsDetailTextAlignByBranch : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Both columns are left-aligned, sortable "1", visible, printed and not editable, at
            // orderIndex 0 and 1 in list order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                
                new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailTextAlignByBranch",field="item_no",title="货号",width=108,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=0, editable="",operId=""
                }
                , new t_sys_grid_column_setting
                {
                    flag="DivisionOfGoodsDetailTextAlignByBranch",field="item_name",title="商品名称",width=142,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=1, editable="",operId=""
                }
            };
            // A new list is built on each call, so callers may append further columns to it
            // without affecting later calls.
            return list;
        }
    }
}
