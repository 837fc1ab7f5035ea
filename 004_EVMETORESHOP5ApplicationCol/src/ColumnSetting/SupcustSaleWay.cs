/*
 * Supplies the columns of a supplier business-mode change grid. There are six rows: the change
 * document, supplier code and name, old and new business mode, and a status.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 供应商经营方式转换 (供应商档案里插入的列)
    /// </summary>
    public class SupcustSaleWay : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows set only flag, field, title, width and sometimes formatter, leaving the other
            // settings at the entity's defaults. The flag is SupcustChangeSaleWay rather than the
            // class name. The list mirrors the print columns in PrintSetting.SupcustSaleWay, so
            // both should change together.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="SupcustChangeSaleWay", field="sheet_no", title="转换单号", width=139, formatter="sheet_no"},
                new t_sys_grid_column_setting() { flag="SupcustChangeSaleWay", field="supcust_no", title="供应商"   , width=120},
                new t_sys_grid_column_setting() { flag="SupcustChangeSaleWay", field="supcust_name", title="供应商名称", width=350},
                new t_sys_grid_column_setting() { flag="SupcustChangeSaleWay", field="old_saleway", title="原经营方式"  , width=120, formatter = "saleway"},
                new t_sys_grid_column_setting() { flag="SupcustChangeSaleWay", field="new_saleway", title="新经营方式"  , width=120, formatter = "saleway" },
                new t_sys_grid_column_setting() { flag="SupcustChangeSaleWay", field="transfer_flag", title="状态" , width=80, formatter = "transfer_flag" },
            };

            return list;
        }
    }
}
