/*
 * Defines the default three-column layout of an item expiration-ratio grid. Get returns it as a
 * new list of rows tagged "ItemPurExpirationSet".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class ItemPurExpirationSet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only spec_val sets editable to "1" and pairs the "editorAmount" editor with the
            // "amount" formatter. Its orderIndex is 4 while the others use 0 and 1, so sorting by
            // orderIndex still puts it last.
            var columnSettings = new List<t_sys_grid_column_setting>() { new t_sys_grid_column_setting(){ flag = "ItemPurExpirationSet",field = "spec_code",title = "商品货号",width = 80,align = "left",halign= "center",formatter= "",editor= "edItemNo",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "ItemPurExpirationSet",field = "spec_name",title = "商品名称",width = 120,align = "left",halign= "center",formatter= "",editor= "span",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "ItemPurExpirationSet",field = "spec_val",title = "期限比例数值",width = 120,align = "left",halign= "center",formatter= "amount",editor= "editorAmount",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4,editable= "1" ,operId=""}};

            return columnSettings;
        }
    }
}
