/*
 * Supplies the seven-column layout for the branch stock query grid. Every row carries the flag
 * RptBranchItemQuery, so the flag differs from the class name.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptBranchStockQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All seven columns are sortable, visible, printable and left-aligned, and none names
            // a formatter; this includes vip_price and totalNum. orderIndex goes 0, 1, 2 and then
            // 3 for the last four rows, so orderIndex alone does not separate unit_no, item_size,
            // vip_price and totalNum.
            var column = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag= "RptBranchItemQuery",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 0, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptBranchItemQuery",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 1, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptBranchItemQuery",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 2, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptBranchItemQuery",field="unit_no",title="单位",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 3, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptBranchItemQuery",field="item_size",title="规格",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 3, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptBranchItemQuery",field="vip_price",title="会员价",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 3, editable = "", operId = ""},
               new t_sys_grid_column_setting(){ flag= "RptBranchItemQuery",field="totalNum",title="总库存数量",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 3, editable = "", operId = ""}
            };
                
            // A new list is returned on each call; nothing is cached between calls.
            return column;
        }

        
    }
}
