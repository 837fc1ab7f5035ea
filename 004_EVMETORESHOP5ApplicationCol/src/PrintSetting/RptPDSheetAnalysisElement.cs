/*
 * Supplies the default column layout for a printed grid of stock-count differences by warehouse
 * and item. Get builds one PrintGridColumnDTO per data field, giving its field key, header text,
 * width, cell and header alignment, formatter and visibility. The list order and orderIndex agree,
 * running from 0 to 13 with no gaps.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get alone and keeps no state between calls.
    /// </summary>
    public class RptPDSheetAnalysisElement : IPrintSettings
    {
        /// <summary>
        /// Each call allocates a new list and new column objects, so a caller can change widths or
        /// hide columns in the result without affecting what later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // temp_no and sum are not set here, unlike the other layouts in this folder, so they
            // keep whatever defaults PrintGridColumnDTO gives them.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO  {
                // Text columns align left. The three quantity columns use the "qty" formatter and
                // the two money columns use "amount", and all five align right. Every header is
                // centered and every width is 80.
                field="branch_no",title="仓库编码",width=80, align="left",halign="center",formatter="",hidden=false , orderIndex = 0
               },new PrintGridColumnDTO  {
                field="branch_name",title="仓库名称",width=80, align="left",halign="center",formatter="",hidden=false , orderIndex = 1
               },new PrintGridColumnDTO  {
                field="comb_item_no",title="混售主货号",width=80, align="left",halign="center",formatter="",hidden=false , orderIndex = 2
               },new PrintGridColumnDTO  {
                field="item_name",title="品名",width=80,  align="left",halign="center",formatter="",hidden=false , orderIndex = 3
               },new PrintGridColumnDTO  {
                field="item_subno",title="自编码",width=80,  align="left",halign="center",formatter="",hidden=false , orderIndex = 4
               },new PrintGridColumnDTO  {
                field="item_clsno",title="类别",width=80,  align="left",halign="center",formatter="",hidden=false , orderIndex = 5
               },new PrintGridColumnDTO  {
                field="item_cls_name",title="类别名称",width=80,  align="left",halign="center",formatter="",hidden=false , orderIndex = 6
               },new PrintGridColumnDTO  {
                field="item_brand",title="品牌",width=80,  align="left",halign="center",formatter="",hidden=false , orderIndex = 7
               },new PrintGridColumnDTO  {
                field="item_brand_name",title="品牌名称",width=80,  align="left",halign="center",formatter="",hidden=false , orderIndex = 8
               },new PrintGridColumnDTO  {
                field="stock_qty",title="成份系统库存",width=80,  align="right",halign="center",formatter="qty",hidden=false , orderIndex = 9
               },new PrintGridColumnDTO  {
                field="check_qty",title="成份盘点数量",width=80,  align="right",halign="center",formatter="qty",hidden=false , orderIndex = 10
               },new PrintGridColumnDTO  {
                field="balance_qty",title="成份差异数量",width=80,  align="right",halign="center",formatter="qty",hidden=false , orderIndex = 11
               },new PrintGridColumnDTO  {
                field="balance_cost_amt",title="差异成本金额",width=80,  align="right",halign="center",formatter="amount",hidden=false , orderIndex = 12
               },new PrintGridColumnDTO  {
                field="balance_sale_amt",title="差异售价金额",width=80,  align="right",halign="center",formatter="amount",hidden=false , orderIndex = 13
               }
            };
            // Returns 14 columns, none of them hidden.
            return list;
        }
    }
}
