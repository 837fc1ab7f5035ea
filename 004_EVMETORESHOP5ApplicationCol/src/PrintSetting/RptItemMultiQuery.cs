/*
 * Builds the default print column layout for a multi-unit item query report. Get returns nine
 * PrintGridColumnDTO entries: item number and name, category code and name, brand code and name,
 * and multi-unit code, name and spec. Every column is visible, left-aligned under a centered
 * header and has no formatter.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 报表打印设置  商品档案
    /// </summary>
    public class RptItemMultiQuery : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings by building a fresh list of fresh DTOs on each call, so a
        /// caller that resizes or hides columns changes only its own copy.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry carries temp_no -1 and sum "0". orderIndex runs 0, 1, then 3 through 9,
            // so from the third entry on, orderIndex is one more than the list position.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_clsno", title = "类别编码", hidden = false, width = 110, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_clsname", title = "类别名称", hidden = false, width = 150, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_brand", title = "品牌编码", hidden = false, width = 110, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "item_brandname", title = "品牌名称", hidden = false, width = 150, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "multiunit_no", title = "多单位编码", hidden = false, width = 110, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "multiunit_name", title = "多单位名称", hidden = false, width = 150, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
                 new PrintGridColumnDTO() { temp_no=-1,field = "unit_spec", title = "多单位规格", hidden = false, width = 150, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
            };
            // The list is returned without sorting, so callers get entries in the order written
            // above.
            return ret;
        }

    }
}
