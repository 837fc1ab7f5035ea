/*
 * Supplies the print column layout for the self-operated store gross profit detail report through
 * IPrintSettings. Get creates a new list on each call. The columns run from the organization
 * columns (fbranch_*) and the self-operated store columns (tbranch_*), through the item, its
 * category, batch number and production date, to the delivered quantity, the amounts, cost and
 * profit figures. Numeric columns carry the formatter keys "qty", "amount", "price" or "percent",
 * while text columns leave formatter empty. Every column is visible, uses temp_no -1 and sum "0",
 * and has a centred header.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 自营店毛利明细表打印设置
    /// </summary>
    public class RptDcmProfitSheetByItem : IPrintSettings
    {
        /// <summary>
        /// 打印表列
        /// </summary>
        /// <returns></returns> 
        public List<PrintGridColumnDTO> Get()
        {

            // Delivered quantity, delivery amount, cost price and cost amount are right-aligned,
            // while profit_amt and profit_per stay left-aligned like the text columns. Widths
            // range from 80 to 120. The blank lines only group related entries visually; the list
            // order is exactly the order written here, whatever the orderIndex values are.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
               new PrintGridColumnDTO {temp_no=-1,field="fbranch_no",sum="0",title="机构编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter=""},
                new PrintGridColumnDTO {temp_no=-1,field="fbranch_name",sum="0",title="机构名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter=""},

                new PrintGridColumnDTO {temp_no=-1,field="tbranch_no",sum="0",title="自营店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter=""},
                new PrintGridColumnDTO {temp_no=-1,field="tbranch_name",sum="0",title="自营店名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter=""},

               new PrintGridColumnDTO {temp_no=-1,field="item_no",sum="0",title="货号",hidden=false,width=110,orderIndex=5,align="left",halign="center",formatter=""},
               new PrintGridColumnDTO {temp_no=-1,field="item_name",sum="0",title="品名",hidden=false,width=120,orderIndex=6,align="left",halign="center",formatter=""},

               new PrintGridColumnDTO {temp_no=-1,field="item_clsno",sum="0",title="类别编码",hidden=false,width=120,orderIndex=6,align="left",halign="center",formatter=""},
               new PrintGridColumnDTO {temp_no=-1,field="item_clsname",sum="0",title="类别名称",hidden=false,width=120,orderIndex=6,align="left",halign="center",formatter=""},
               new PrintGridColumnDTO {temp_no=-1,field="item_barcode",sum="0",title="批次号",hidden=false,width=120,orderIndex=6,align="left",halign="center",formatter=""},
               new PrintGridColumnDTO {temp_no=-1,field="produce_date",sum="0",title="生产日期",hidden=false,width=120,orderIndex=6,align="left",halign="center",formatter=""},
               new PrintGridColumnDTO {temp_no=-1,field="item_subno",sum="0",title="自编码",hidden=false,width=120,orderIndex=7,align="left",halign="center",formatter=""},
               new PrintGridColumnDTO {temp_no=-1,field="real_qty",sum="0",title="配送数量",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="qty"},
               new PrintGridColumnDTO {temp_no=-1,field="sub_amt",sum="0",title="配送金额",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount"},
               new PrintGridColumnDTO {temp_no=-1,field="cost_price",sum="0",title="成本价",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="price"},
               new PrintGridColumnDTO {temp_no=-1,field="cost_amt",sum="0",title="成本金额",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount"},
               new PrintGridColumnDTO {temp_no=-1,field="profit_amt",sum="0",title="毛利",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="amount"},
               new PrintGridColumnDTO {temp_no=-1,field="profit_per",sum="0",title="毛利率",hidden=false,width=80,orderIndex=13,align="left",halign="center",formatter="percent"}
            };

            // Returns the freshly built list of 17 columns. The caller owns it, and a later call
            // to Get builds a separate list.
            return list;
        }
    }
}
