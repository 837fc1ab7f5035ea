/*
 * Supplies the layout for the ImportSupcustItemGrid grid: the same six item, branch and supplier
 * code and name columns as ImportMainSupGrid, plus an appointed_price column. The code columns
 * take editorItem, editorBranch and editorSup, and the name columns take span. appointed_price is
 * the only right-aligned column and the only one with a non-empty formatter, amount. Every
 * property is spelled out, using "0" and "1" strings for the on/off properties.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class ImportSupcustItemGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>() {
                 new t_sys_grid_column_setting(){
                   // item_no is the only sortable column; every other row sets sortable to "0".
                   // All rows set hidden to "0" and isPrint to "1".
                   flag="ImportSupcustItemGrid", field="item_no", title="货号",width=100,align="left",halign="center",formatter="",editor="editorItem",sortable="1",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=0,editable="1", operId=""
                },
                new t_sys_grid_column_setting(){
                   flag="ImportSupcustItemGrid", field="item_name", title="品名",width=230,align="left",halign="center",formatter="",editor="span",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=1,editable="1", operId=""
                },
                 new t_sys_grid_column_setting(){
                   flag="ImportSupcustItemGrid", field="branch_no", title="分店编码",width=120,align="left",halign="center",formatter="",editor="editorBranch",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=2,editable="1", operId=""
                },
                new t_sys_grid_column_setting(){
                   flag="ImportSupcustItemGrid", field="branch_name", title="分店名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=2,editable="1", operId=""
                },
                new t_sys_grid_column_setting(){
                   flag="ImportSupcustItemGrid", field="supcust_no", title="供应商",width=150,align="left",halign="center",formatter="",editor="editorSup",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=2,editable="1", operId=""
                },
                new t_sys_grid_column_setting(){
                  flag="ImportSupcustItemGrid", field="supcust_name", title="供应商名称",width=180,align="left",halign="center",formatter="",editor="span",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=2,editable="1", operId=""
                },
                new t_sys_grid_column_setting(){
                 flag="ImportSupcustItemGrid", field="appointed_price", title="约定价格",width=100,align="right",halign="center",formatter="amount",editor="span",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=2,editable="1", operId=""
                }
            };

            // Each call returns a newly built list of seven settings, so a caller's changes stay
            // local to that list.
            return ColumnSettings;

        }
    }
}
