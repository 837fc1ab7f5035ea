/*
 * Supplies a second default column layout for the stock in/out report, also through
 * IPrintSettings, and returns a new list of PrintGridColumnDTO entries on each call to Get. Its 37
 * entries repeat the fields, widths, alignments and formatters that RptStockInOut uses for
 * orderIndex 0 to 36. Unlike that layout, it has no settle_amt column, every column starts
 * visible, and the difference_qty caption text differs. No entry sets temp_no or sum, so those
 * members keep whatever values PrintGridColumnDTO gives them by default.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so there is nothing to set up before calling Get, and instances are
    /// interchangeable.
    /// </summary>
    public class RptStockInOutNotSmall : IPrintSettings
    {
        /// <summary>
        /// Takes no input and has no branches, so it always yields the same 37 columns, with list
        /// order matching orderIndex 0 through 36. The list is rebuilt on every call, so a caller
        /// may reorder, resize or hide entries in its copy without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> lstColumns = new List<PrintGridColumnDTO>();

            // Each initializer lists hidden and orderIndex last, which is a different property
            // order from RptStockInOut. This has no effect, because object initializers assign
            // named members. For example, the last entry, balance_qnty, has orderIndex 36, width
            // 90, align "right" and formatter "qty", the same as in the other layout. The two
            // lists are separate literals, so a change to a shared column such as in_amt or
            // cost_amt has to be made in both places to keep them alike.
            lstColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ field="item_no",title="货号",width=110,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO(){ field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO(){ field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
                new PrintGridColumnDTO(){ field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO(){ field="item_name",title="品名",width=130,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
                new PrintGridColumnDTO(){ field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
                new PrintGridColumnDTO(){ field="c_item_no",title="成分货号",width=130,align="left",halign="center",formatter="",hidden=false,orderIndex=6},
                new PrintGridColumnDTO(){ field="c_item_name",title="成分品名",width=130,align="left",halign="center",formatter="",hidden=false,orderIndex=7},
                new PrintGridColumnDTO(){ field="c_item_subno",title="成分自编码",width=110,align="left",halign="center",formatter="",hidden=false,orderIndex=8},
                new PrintGridColumnDTO(){ field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=9},
                new PrintGridColumnDTO(){ field="item_size",title="规格",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=10},
                new PrintGridColumnDTO(){ field="item_barcode",title="批次号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=11 },
                new PrintGridColumnDTO(){ field="produce_date",title="生产日期",width=100,align="center",halign="center",formatter="date",hidden=false,orderIndex=12},
                new PrintGridColumnDTO(){ field="valid_date",title="有效期",width=100,align="center",halign="center",formatter="date",hidden=false,orderIndex=13},
                new PrintGridColumnDTO(){ field="trans_name",title="业务类型",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex=14},
                new PrintGridColumnDTO(){ field="oper_date",title="日期",width=120,align="center",halign="center",formatter="date",hidden=false,orderIndex=15},
                new PrintGridColumnDTO(){ field="in_qty",title="进项数量",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=16 },
                new PrintGridColumnDTO(){ field="in_price",title="进项单价",width=90,align="right",halign="center",formatter="price",hidden=false,orderIndex=17 },
                new PrintGridColumnDTO(){ field="in_amt",title="进项金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=18 },  
                new PrintGridColumnDTO(){ field="out_qty",title="出项数量",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=19 },
                new PrintGridColumnDTO(){ field="sale_price",title="出项单价",width=90,align="right",halign="center",formatter="price",hidden=false,orderIndex=20 },
                new PrintGridColumnDTO(){ field="sale_amt",title="出项金额",width=90,align="right",halign="center",formatter="price",hidden=false,orderIndex=21 },
                new PrintGridColumnDTO(){ field="refsale_price",title="参考售价",width=90,align="right",halign="center",formatter="price",hidden=false,orderIndex=22 },
                new PrintGridColumnDTO(){ field="refsale_amt",title="参考售价金额",width=90,align="right",halign="center",formatter="price",hidden=false,orderIndex=23 },
                new PrintGridColumnDTO(){ field="cost_price",title="成本价",width=90,align="right",halign="center",formatter="price",hidden=false,orderIndex=24 },
                new PrintGridColumnDTO(){ field="cost_amt",title="成本金额",width=90,align="right",halign="center",formatter="price",hidden=false,orderIndex=25 },
                new PrintGridColumnDTO(){ field="difference_qty",title="差额(数量)",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=26 },
                new PrintGridColumnDTO(){ field="pre_qnty",title="变更前数量",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=27 },
                new PrintGridColumnDTO(){ field="after_qty",title="变更后数量",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=28 },
                new PrintGridColumnDTO(){ field="rest_qty",title="剩余数量",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=29 },
                new PrintGridColumnDTO(){ field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=30 },
                new PrintGridColumnDTO(){ field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=31 },
                new PrintGridColumnDTO(){ field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=32 },
                new PrintGridColumnDTO(){ field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=33 },
                new PrintGridColumnDTO(){ field="supcust_no",title="供应商编号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=34 },
                new PrintGridColumnDTO(){ field="sup_name",title="供应商名称",width=130,align="left",halign="center",formatter="",hidden=false,orderIndex=35 },
                new PrintGridColumnDTO(){ field="balance_qnty", title="结存数量",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=36}
            };

            // Hands back the literal list as built, with no sorting or filtering.
            return lstColumns;
        }
    }
}
