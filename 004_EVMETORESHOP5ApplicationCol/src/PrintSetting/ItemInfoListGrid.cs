/*
 * Provides the default column set for an item master list grid. Get builds a new list of 51
 * PrintGridColumnDTO entries covering codes and names, class and brand, prices and taxes, units
 * and packing, supplier, dates, commission, attribute codes one to nine, and flags. Each entry
 * sets temp_no -1, the bound field, a header title and a width. Nothing is shared between calls,
 * so a caller may reorder or hide columns in the returned list without affecting later calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with its single parameterless Get, so an instance can be used
    /// wherever that interface is expected. The class holds no fields.
    /// </summary>
    public class ItemInfoListGrid : IPrintSettings
    {
        /// <summary>
        /// Takes no input and reads no state. The result depends only on the literals below, so two
        /// calls give equal but separate lists.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry carries orderIndex 0, so element sequence is the only thing that tells
            // the columns apart by position here. Only fourteen columns set align to right: the
            // run from purchase price through output tax, plus return_rate. No entry sets hidden
            // or halign, and formatter is set only on item_no, as an empty string. Those values,
            // and align on the other 37 columns, keep PrintGridColumnDTO's defaults. Widths range
            // from 60 for unit, size, attribute and flag columns to 185 for the name and short
            // name.
            List<PrintGridColumnDTO> gridList = new List<PrintGridColumnDTO>{
                 new PrintGridColumnDTO { temp_no = -1, field = "item_no",  title = "货号",  width = 110,  formatter="",   orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "item_name",  title = "品名",  width = 185,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "item_subname",  title = "简称",  width = 185,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "item_subno",  title = "自编码",  width = 100,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "item_rem",  title = "助记码",  width = 100,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "item_clsno",  title = "类别编码",  width = 80,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "item_clsname",  title = "类别名称",  width = 100,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "item_brand",  title = "品牌编码",  width = 80,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "brand_name",  title = "品牌名称",  width = 100,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "price",  title = "进货价",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "base_price",  title = "批发价",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "base_price1",  title = "批发价1",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "base_price2",  title = "批发价2",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "base_price3",  title = "批发价3",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "base_price4",  title = "批发价4",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "base_price5",  title = "批发价5",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "scheme_price",  title = "配送价",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_price",  title = "零售价",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "avg_rate",  title = "毛利率",  width = 90,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "vip_price",  title = "会员价",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "purchase_tax",  title = "进项税",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_tax",  title = "销项税",  width = 80,  align = "right",              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_flag",  title = "商品状态",  width = 80,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "item_size",  title = "规格",  width = 60,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "unit_no",  title = "单位",  width = 60,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "purchase_spec",  title = "进货规格",  width = 60,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "main_supcust",  title = "供应商编码",  width = 90,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "supcust_name",  title = "供应商名称",  width = 120,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "product_area",  title = "产地",  width = 120,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "valid_days",  title = "保质期天数",  width = 80,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_price",  title = "分店变价",  width = 60,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "build_date",  title = "建档日期",  width = 120,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field = "modify_date",  title = "修改日期",  width = 120,              orderIndex=0 },
                new PrintGridColumnDTO { temp_no = -1, field="dpfm_type", title="提成方式", width=80, orderIndex = 0 },
                new PrintGridColumnDTO { temp_no = -1, field="return_rate", title="提成数值", width=80,align="right", orderIndex = 0 },
                new PrintGridColumnDTO { temp_no = -1, field="memo", title="商品备注", width=120, orderIndex = 0 },
                new PrintGridColumnDTO { temp_no = -1, field="item_englishname", title="英文名称", width=120, orderIndex = 0 },
                new PrintGridColumnDTO{temp_no = -1,field="item_supcust",title="第三方编码", width=120,orderIndex=0},
                new PrintGridColumnDTO {temp_no = -1,field="pro_code1",title="属性1", width=60,orderIndex=0},
                new PrintGridColumnDTO {temp_no = -1,field="pro_code2",title="属性2", width=60,orderIndex=0},
                new PrintGridColumnDTO {temp_no = -1,field="pro_code3",title="属性3", width=60,orderIndex=0},
                new PrintGridColumnDTO {temp_no = -1,field="pro_code4",title="属性4", width=60,orderIndex=0},
                new PrintGridColumnDTO {temp_no = -1,field="pro_code5",title="属性5", width=60,orderIndex=0},
                new PrintGridColumnDTO {temp_no = -1,field="pro_code6",title="属性6", width=60,orderIndex=0},
                new PrintGridColumnDTO {temp_no = -1,field="pro_code7",title="属性7", width=60,orderIndex=0},
                new PrintGridColumnDTO {temp_no = -1,field="pro_code8",title="属性8", width=60,orderIndex=0},
                new PrintGridColumnDTO {temp_no = -1,field="pro_code9",title="属性9", width=60,orderIndex=0},
                new PrintGridColumnDTO { temp_no = -1, field="measure_flag", title="计价方式", width=60,orderIndex=0},
                new PrintGridColumnDTO { temp_no = -1, field="package_ratio", title="包装率", width=60,orderIndex=0},
                new PrintGridColumnDTO { temp_no = -1, field="direct", title="采购范围", width=60,orderIndex=0},
                new PrintGridColumnDTO { temp_no = -1, field="has_picture", title="有无图片", width=60,orderIndex=0}
            };
            // The list is returned in the written order, without sorting or filtering, so its
            // length is always 51. Shown side by side, the 51 columns need 4360 width: 1040 for
            // the nine code and name columns, 1050 for the thirteen price and tax columns, 970 for
            // the next eleven, 520 for the commission-to-third-party-code run, 540 for the nine
            // attributes and 240 for the last four.
            return gridList;
        }
    }
}
