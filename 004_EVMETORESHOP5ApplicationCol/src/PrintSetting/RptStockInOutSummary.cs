/*
 * Supplies the default column layout for the stock in/out summary report through IPrintSettings,
 * building a new list of 25 PrintGridColumnDTO entries on each Get call. Compared with the detail
 * layouts, it drops the per-document columns such as sheet_no, trans_name and oper_date, and the
 * c_item_ component fields. It adds in_avg_price, out_avg_price, out_amt and stock_qty. As in
 * RptStockInOut, every entry has temp_no -1 and sum "0".
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields or state, so any instance returns the same layout.
    /// </summary>
    public class RptStockInOutSummary : IPrintSettings
    {
        /// <summary>
        /// Takes no input and has no branches, so it returns the same 25 entries every time, never
        /// null or empty. A new list per call means callers can change their copy freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment follows the detail layouts: codes and names left, dates centred with
            // "date", and quantities, average prices and amounts right with "qty", "price" or
            // "amount". sale_amt and cost_amt are the only hidden columns here, and both use
            // formatter "amount". orderIndex is written by hand on each entry and is not computed
            // from list position, so a change to one entry's orderIndex leaves the others as they
            // are.
            List<PrintGridColumnDTO> lstColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field="item_no",title="货号",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_name",title="品名",hidden=false,width=130,orderIndex=4,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_subno",title="自编码",hidden=false,width=110,orderIndex=5,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="unit_no",title="单位",hidden=false,width=60,orderIndex=9,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_size",title="规格",hidden=false,width=60,orderIndex=10,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_barcode",title="批次号",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="produce_date",title="生产日期",hidden=false,width=100,orderIndex=12,align="center",halign="center",formatter="date" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="valid_date",title="有效期",hidden=false,width=100,orderIndex=13,align="center",halign="center",formatter="date" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="in_qty",title="进项数量",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="qty", sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="in_avg_price",title="进项均价",hidden=false,width=90,orderIndex=19,align="right",halign="center",formatter="price" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="in_amt",title="进项金额",hidden=false,width=90,orderIndex=20,align="right",halign="center",formatter="amount"  ,sum="0"},  
                new PrintGridColumnDTO(){ temp_no=-1, field="out_qty",title="出项数量",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="qty"   ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="out_avg_price",title="出项均价",hidden=false,width=90,orderIndex=19,align="right",halign="center",formatter="price"   ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="out_amt",title="出项金额",hidden=false,width=90,orderIndex=20,align="right",halign="center",formatter="amount"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt",title="售价金额",hidden=true,width=90,orderIndex=21,align="right",halign="center",formatter="amount"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="cost_amt",title="成本金额",hidden=true,width=90,orderIndex=22,align="right",halign="center",formatter="amount"    ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=24,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=25,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=26,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=27,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="supcust_no",title="供应商编号",hidden=false,width=80,orderIndex=28,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sup_name",title="供应商名称",hidden=false,width=130,orderIndex=29,align="left",halign="center",formatter="" ,sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="stock_qty", title="当前库存",hidden=false,width=90,orderIndex=30,align="right",halign="center",formatter="qty"    ,sum="0"}
            };
            // Returns the list exactly as declared. Nothing here renumbers orderIndex or removes
            // the hidden entries.
            return lstColumns;
        }
    }
}
