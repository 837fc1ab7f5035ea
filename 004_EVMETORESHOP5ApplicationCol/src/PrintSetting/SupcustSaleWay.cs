/*
 * Supplies the print columns for the supplier business-mode change document as PrintGridColumnDTO
 * rows. They match the field, title, width and formatter of ColumnSetting.SupcustSaleWay.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 供应商经营方式转换 (供应商档案里插入的列)
    /// </summary>
    public class SupcustSaleWay : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every row sets temp_no to -1. A new print column should follow the same pattern and
            // also be added to the matching grid in ColumnSetting.SupcustSaleWay.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field="sheet_no", title="转换单号", width=139, formatter="sheet_no"},
                new PrintGridColumnDTO() { temp_no = -1, field="supcust_no", title="供应商"   , width=120},
                new PrintGridColumnDTO() { temp_no = -1, field="supcust_name", title="供应商名称", width=350},
                new PrintGridColumnDTO() { temp_no = -1, field="old_saleway", title="原经营方式"  , width=120, formatter = "saleway"},
                new PrintGridColumnDTO() { temp_no = -1, field="new_saleway", title="新经营方式"  , width=120, formatter = "saleway" },
                new PrintGridColumnDTO() { temp_no = -1, field="transfer_flag", title="状态" , width=80, formatter = "transfer_flag" },
            };

            return list;
        }
    }
}
