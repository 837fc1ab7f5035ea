/*
 * Builds the column layout for a printable stock report keyed by supplier. After the supplier code
 * and name it lists stock quantity, consigned stock, case count, stock value, in-transit stock,
 * total stock, stock at sale price and tax-exclusive value. Get first fills a new list of
 * PrintGridColumnDTO entries, then reads the SubTradeVersions setting from the system settings
 * service, and when that value is exactly "T" drops the two consigned-stock columns before
 * returning. The list is always built first and filtered second, so the removal only ever sees the
 * entries defined above it.
 */
using JalviNo.eShop.FrameWorkLib.Components;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Domain.Admin.Contract;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so every call to Get works only from literals and the settings service.
    /// </summary>
    public class RptStockQuerySupply: IPrintSettings
    {
        /// <summary>
        /// Returns a new list on each call, so a caller can reorder, hide or remove entries without
        /// affecting later calls; the result has 13 entries when the setting is not "T" and 11 when
        /// it is.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
           List< PrintGridColumnDTO> columnList= new List<PrintGridColumnDTO>(){
              new PrintGridColumnDTO{
			 // Every entry shares temp_no -1m, hidden false, a centred header and sum "0". Text
			 // columns are left-aligned with an empty formatter, and numeric ones are
			 // right-aligned with the qty or amount formatter. orderIndex is not a strict
			 // sequence: both in-transit columns use 7, both total columns use 8, and the last two
			 // jump to 22 and 40.
			 temp_no=-1m,
			  field="supcust_no",
			  title="供应商编码",
			  hidden=false,
			  width=80,
			  orderIndex=0,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
		 new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="sup_name",
			  title="供应商名称",
			  hidden=false,
			  width=80,
			  orderIndex=1,
			  align="left",
			  halign="center",
              formatter="",
              sum="0"
		 },
		 new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="stock_qty",
			  title="库存数量",
			  hidden=false,
			  width=90,
			  orderIndex=2,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },  
		 new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="jcstock_qty",
			  title="寄存库存",
			  hidden=false,
			  width=90,
			  orderIndex=3,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="large_qty",
			  title="装箱数",
			  hidden=false,
			  width=90,
			  orderIndex=4,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="stock_amt",
			  title="库存金额",
			  hidden=false,
			  width=90,
			  orderIndex=5,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },  
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="jcstock_amt",
			  title="寄存库存金额",
			  hidden=false,
			  width=90,
			  orderIndex=6,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="on_the_way_qty",
			  title="机构在途库存",
			  hidden=false,
			  width=80,
			  orderIndex=7,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },  
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="on_the_way_amt",
			  title="机构在途库存金额",
			  hidden=false,
			  width=120,
			  orderIndex=7,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 }, 
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="sum_stock_qty",
			  title="合计库存",
			  hidden=false,
			  width=80,
			  orderIndex=8,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="sum_stock_amt",
			  title="合计库存金额",
			  hidden=false,
			  width=100,
			  orderIndex=8,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 }, 
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="stpos_amt",
			  title="库存售价金额",
			  hidden=false,
			  width=100,
			  orderIndex=22,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 }, 
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="nottax_amt",
			  title="不含税库存金额",
			  hidden=false,
			  width=100,
			  orderIndex=40,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 }
           };

            // Resolved from the container on every call rather than stored, so Get depends on
            // ObjectContainer being set up before it runs.
            var configSys = ObjectContainer.Resolve<ISysSettingService>();
            var subTradeVersion = configSys.GetSystemValByVarId("SubTradeVersions", "", true);
            // Exact, case-sensitive string match: "T" removes the columns, while "t", "F", an
            // empty string or null all keep them, and == on a null string returns false instead of
            // throwing.
            if (subTradeVersion == "T")
            {
                // Removes by field name rather than by position, so both columns go wherever they
                // sit in the list, and a name that is absent is simply skipped.
                columnList.RemoveAll(x => x.field == "jcstock_qty" || x.field == "jcstock_amt");
            }
            // Returned in declaration order; nothing here sorts by orderIndex.
            return columnList;
        }
    }
}
