/*
 * Declares a single-column layout for the grid flagged "UpdateApproveDate". Its one sheet_no
 * column uses the "edMemoText" editor and is visible and printable. sortable is left as an empty
 * string instead of "0" or "1".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class UpdateApproveDate : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 
              new t_sys_grid_column_setting(){flag="UpdateApproveDate",field="sheet_no",title="客户结算单号",width=150,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			   };
            return li;
        }
    }
}
