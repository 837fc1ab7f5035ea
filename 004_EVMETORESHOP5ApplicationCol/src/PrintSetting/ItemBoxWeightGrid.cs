/*
 * Defines the default eight-column layout for an item box-weight grid and returns a new
 * PrintGridColumnDTO list on each Get call. Unlike the other layouts here, these entries leave
 * temp_no unset, so it keeps whatever default PrintGridColumnDTO gives it.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class ItemBoxWeightGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // set_type and set_typename are hidden, leaving six visible columns whose widths total
            // 870 (80+200+80+80+80+350), or 1150 with the hidden pair. The three weight and count
            // columns use the qty formatter and are right-aligned. set_code uses the sheetNo
            // formatter and memo uses measure.
            List<PrintGridColumnDTO> gridList = new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO { field = "set_code",  title = "货号",  width = 80,  align = "left",  halign = "center",  formatter = "sheetNo",  hidden = false,   orderIndex=0},
                new PrintGridColumnDTO { field = "set_type",  title = "类型编号",  width = 200,  align = "left",  halign = "center",  formatter = "",  hidden = true,   orderIndex=1},
                new PrintGridColumnDTO { field = "set_typename",  title = "类型名称",  width = 80,  align = "left",  halign = "center",  formatter = "",  hidden = true,   orderIndex=2},
                new PrintGridColumnDTO { field = "item_name",  title = "商品名称",  width = 200,  align = "left",  halign = "center",  formatter = "",  hidden = false,   orderIndex=3},
                new PrintGridColumnDTO { field = "Base_weight",  title = "基准重量",  width = 80,  align = "right",  halign = "center",  formatter = "qty",  hidden = false,   orderIndex=4},
                new PrintGridColumnDTO { field = "Base_num",  title = "对应件数",  width = 80,  align = "right",  halign = "center",  formatter = "qty",  hidden = false,   orderIndex=5},
                new PrintGridColumnDTO { field = "Box_weight",  title = "皮重重量",  width = 80,  align = "right",  halign = "center",  formatter = "qty",  hidden = false,   orderIndex=6},
                new PrintGridColumnDTO { field = "memo",  title = "备注",  width = 350,  align = "left",  halign = "center",  formatter = "measure",  hidden = false,   orderIndex=7}
            };
            // The list is returned in element order, matching orderIndex 0 to 7.
            return gridList;
        }
    }
}
