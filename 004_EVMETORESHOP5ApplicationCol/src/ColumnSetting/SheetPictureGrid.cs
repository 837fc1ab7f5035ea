/*
 * Defines the grid listing pictures attached to documents. Get returns a new list of six rows
 * tagged SheetPictureGrid. They show the document number, file name, operator code and name,
 * operation time and a memo.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 单据图片列表
    /// </summary>
    public class SheetPictureGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // picture_name is the widest column at 300 and uses the imageSrc formatter. sheet_no
            // uses sheetNo and oper_date uses datetime. The two operator columns are right-aligned
            // and the rest are left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){  flag="SheetPictureGrid",field="sheet_no", title="单号",   width=160,align="left"  , halign="center"  , formatter="sheetNo", editor ="" , sortable="1" , hidden="0" , checkbox="0"    , isPrint="1" , styler="" , orderIndex=0    , editable="",operId=""},

                new t_sys_grid_column_setting(){  flag="SheetPictureGrid",field="picture_name", title="文件名称",   width=300,align="left"  , halign="center"  , formatter="imageSrc", editor ="" , sortable="1" , hidden="0" , checkbox="0"    , isPrint="1" , styler="" , orderIndex=1    , editable="",operId=""},
                new t_sys_grid_column_setting(){  flag="SheetPictureGrid",field="oper_id", title="操作员",   width=80,align="right"  , halign="center"  , formatter="", editor ="" , sortable="1" , hidden="0" , checkbox="0"    , isPrint="1" , styler="" , orderIndex=2    , editable="",operId=""},
                new t_sys_grid_column_setting(){  flag="SheetPictureGrid",field="oper_name", title="操作员名称",   width=80,align="right"  , halign="center"  , formatter="", editor ="" , sortable="1" , hidden="0" , checkbox="0"    , isPrint="1" , styler="" , orderIndex=2    , editable="",operId=""},
                new t_sys_grid_column_setting(){  flag="SheetPictureGrid",field="oper_date", title="操作时间",   width=200,align="left"  , halign="center"  , formatter="datetime", editor ="" , sortable="1" , hidden="0" , checkbox="0"    , isPrint="1" , styler="" , orderIndex=3    , editable="",operId=""},
                new t_sys_grid_column_setting(){  flag="SheetPictureGrid",field="memo", title="备注",   width=200,align="left"  , halign="center"  , formatter="", editor ="" , sortable="1" , hidden="0" , checkbox="0"    , isPrint="1" , styler="" , orderIndex=3    , editable="",operId=""},


            };
            // orderIndex is written by hand and uses only the values 0 to 3 across six rows:
            // oper_id and oper_name both carry 2, and oper_date and memo both carry 3. A new
            // column needs its value chosen against these.
            return list;
        }
    }

}
