/*
 * Defines the default seven-column layout of the multi-unit price grid. Each Get call builds it as
 * new t_sys_grid_column_setting rows tagged "MPGrid". The item and multi-unit barcode columns take
 * input through their own editors, and the name columns show text through "span". Of the three
 * price columns, only the new price is editable.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class MPGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 6 in list order. item_name is the only column with a
            // left-aligned header; every other halign is "center". The price columns are
            // right-aligned and use the "price" formatter. sale_price and old_multiunit_price set
            // no editable value, so they keep the entity's default. new_multiunit_price sets
            // editable to "1" with the "editorAmount" editor.
            var columnSettings = new List<t_sys_grid_column_setting>() { new t_sys_grid_column_setting(){ flag = "MPGrid",field = "item_no",title = "货号",width = 150,align = "left",halign= "center",formatter= "",editor= "editorItem",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPGrid",field = "item_name",title = "品名",width = 220,align = "left",halign= "left",formatter= "",editor= "span",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1 ,editable= ""  ,operId=""},new t_sys_grid_column_setting() { flag = "MPGrid",field = "multiunit_no",title = "多单位条码",width = 140,align = "left",halign= "center",formatter= "",editor= "edMultiBarcode",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",editable= "" ,orderIndex= 2,operId="" },
                                                                                                                        new t_sys_grid_column_setting(){ flag = "MPGrid",field = "multiunit_name",title = "多单位名称",width = 140,align = "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",editable= ""  ,orderIndex= 3 ,operId=""},new t_sys_grid_column_setting(){ flag = "MPGrid",field = "sale_price",title = "主商品原售价",width = 80,align = "right",halign= "center",formatter= "price",editor= "span",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4 ,operId=""},
                                                                                                                        new t_sys_grid_column_setting(){ flag = "MPGrid",field = "old_multiunit_price",title = "原售价",width = 60,align = "right",halign= "center",formatter= "price",editor= "span",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5 ,operId=""},new t_sys_grid_column_setting(){ flag = "MPGrid",field = "new_multiunit_price",title = "现售价",editable = "1" ,width = 60,align = "right",halign= "center",formatter= "price",editor= "editorAmount",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6  ,operId=""}};

            return columnSettings;
        }
    }
}
