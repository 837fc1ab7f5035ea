/*
 * Defines the six editable columns of the ImportMainSupGrid grid, pairing each code column with a
 * name column: item_no with item_name, branch_no with branch_name, and supcust_no with
 * supcust_name. Code columns each name an editor (editorItem, editorBranch, editorSup), while
 * every name column uses span. Each setting gives every property explicitly, with the on/off
 * properties held as the strings "0" and "1".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class ImportMainSupGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>() {
                 new t_sys_grid_column_setting(){
                   // Only item_no is marked sortable, and at 100 it is also the narrowest column;
                   // the name columns that follow use span, and item_name is the widest at 230.
                   flag="ImportMainSupGrid", field="item_no", title="货号",width=100,align="left",halign="center",formatter="",editor="editorItem",sortable="1",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=0,editable="1", operId=""
                },
                new t_sys_grid_column_setting(){
                   flag="ImportMainSupGrid", field="item_name", title="品名",width=230,align="left",halign="center",formatter="",editor="span",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=1,editable="1", operId=""
                },
                 new t_sys_grid_column_setting(){
                   flag="ImportMainSupGrid", field="branch_no", title="分店编码",width=120,align="left",halign="center",formatter="",editor="editorBranch",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=2,editable="1", operId=""
                },
                new t_sys_grid_column_setting(){
                   flag="ImportMainSupGrid", field="branch_name", title="分店名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=2,editable="1", operId=""
                },
                new t_sys_grid_column_setting(){
                  flag="ImportMainSupGrid", field="supcust_no", title="供应商",width=150,align="left",halign="center",formatter="",editor="editorSup",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=2,editable="1", operId=""
                },
                new t_sys_grid_column_setting(){
                   flag="ImportMainSupGrid", field="supcust_name", title="供应商名称",width=180,align="left",halign="center",formatter="",editor="span",sortable="0",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=2,editable="1", operId=""
                }
            };

            // The list is built fresh on each call, so edits a caller makes to these settings do
            // not carry into the next Get.
            return ColumnSettings;

        }
    }
}
