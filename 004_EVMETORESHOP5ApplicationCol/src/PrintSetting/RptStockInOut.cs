/*
 * Supplies the default column layout for the stock in/out detail report as a fixed list of
 * PrintGridColumnDTO entries, through the IPrintSettings contract. Get takes no input and reads no
 * shared state. Each call builds and returns a new list, so a caller that edits its copy cannot
 * change what a later call returns. Each entry pairs a data field name with a caption, width,
 * alignment and formatter name. orderIndex runs from 0 to 37 in the same order as the list itself.
 * Every entry has temp_no -1 and sum "0", and settle_amt is the only column that starts hidden.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields or state, so any instance gives the same result and Get can be called any
    /// number of times, in any order.
    /// </summary>
    public class RptStockInOut : IPrintSettings
    {
        /// <summary>
        /// Always returns the same 38 columns, with no branch and no failure path, so the result is
        /// never null or empty. Field strings are plain literals and nothing here checks them
        /// against any data source, so a renamed data field has to be renamed here by hand.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment follows the kind of value. Text codes and names are left-aligned. The
            // three date fields are centred and use formatter "date". Quantities, prices and
            // amounts are right-aligned and use "qty", "price" or "amount". halign is "center" for
            // every column. For example, oper_date has width 120, align "center", formatter "date"
            // and orderIndex 15. A new column appended after settle_amt would take orderIndex 38,
            // which keeps index and position in step. settle_amt stays in the list with
            // hidden=true rather than being left out.
            List<PrintGridColumnDTO> lstColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field="item_no",title="货号",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sheet_no",title="单号",hidden=false,width=150,orderIndex=3,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_name",title="品名",hidden=false,width=130,orderIndex=4,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_subno",title="自编码",hidden=false,width=110,orderIndex=5,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="c_item_no",title="成分货号",hidden=false,width=130,orderIndex=6,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="c_item_name",title="成分品名",hidden=false,width=130,orderIndex=7,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="c_item_subno",title="成分自编码",hidden=false,width=110,orderIndex=8,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="unit_no",title="单位",hidden=false,width=60,orderIndex=9,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_size",title="规格",hidden=false,width=60,orderIndex=10,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_barcode",title="批次号",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="produce_date",title="生产日期",hidden=false,width=100,orderIndex=12,align="center",halign="center",formatter="date" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="valid_date",title="有效期",hidden=false,width=100,orderIndex=13,align="center",halign="center",formatter="date" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="trans_name",title="业务类型",hidden=false,width=120,orderIndex=14,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_date",title="日期",hidden=false,width=120,orderIndex=15,align="center",halign="center",formatter="date" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="in_qty",title="进项数量",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="qty", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="in_price",title="进项单价",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="price", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="in_amt",title="进项金额",hidden=false,width=90,orderIndex=18,align="right",halign="center",formatter="amount"  ,sum="0"},  
                new PrintGridColumnDTO(){ temp_no=-1, field="out_qty",title="出项数量",hidden=false,width=90,orderIndex=19,align="right",halign="center",formatter="qty"   ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_price",title="出项单价",hidden=false,width=90,orderIndex=20,align="right",halign="center",formatter="price"   ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt",title="出项金额",hidden=false,width=90,orderIndex=21,align="right",halign="center",formatter="price"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="refsale_price",title="参考售价",hidden=false,width=90,orderIndex=22,align="right",halign="center",formatter="price"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="refsale_amt",title="参考售价金额",hidden=false,width=90,orderIndex=23,align="right",halign="center",formatter="price"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cost_price",title="成本价",hidden=false,width=90,orderIndex=24,align="right",halign="center",formatter="price"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cost_amt",title="成本金额",hidden=false,width=90,orderIndex=25,align="right",halign="center",formatter="price"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="difference_qty",title="差异(数量)",hidden=false,width=90,orderIndex=26,align="right",halign="center",formatter="qty"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pre_qnty",title="变更前数量",hidden=false,width=90,orderIndex=27,align="right",halign="center",formatter="qty"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="after_qty",title="变更后数量",hidden=false,width=90,orderIndex=28,align="right",halign="center",formatter="qty"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="rest_qty",title="剩余数量",hidden=false,width=90,orderIndex=29,align="right",halign="center",formatter="qty"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=30,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=31,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=32,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=33,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="supcust_no",title="供应商编号",hidden=false,width=80,orderIndex=34,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sup_name",title="供应商名称",hidden=false,width=130,orderIndex=35,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="balance_qnty", title="结存数量",hidden=false,width=90,orderIndex=36,align="right",halign="center",formatter="qty"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="settle_amt", title="结存金额",hidden=true,width=90,orderIndex=37,align="right",halign="center",formatter="amount"    ,sum="0"}
            };
            // The list goes back exactly as built, with no copying or sorting. Its position order
            // matches orderIndex only because the entries are written in that order.
            return lstColumns;
        }
    }
}
