/*
 * Supplies the default print-grid columns for a detail report of point-of-sale operations. Its
 * columns cover the store, the cashier, the document number, the operation time and type, the
 * item, the amount and a remark. Get returns a new list each call, with orderIndex 0 to 10
 * following list order.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no fields.
    /// </summary>
    public class RptPosOperateDetail : IPrintSettings
    {
        /// <summary>
        /// Builds fresh column objects on every call, so a caller can adjust the result freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // memo is the widest column at 250. The store name and operation type are both 160
            // wide.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO  {
                  // Every column sets temp_no -1 and sum "0". oper_date uses the "datetime"
                  // formatter but aligns left, and money is the only right-aligned column, using
                  // "amount".
                  temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=160,orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="cashier_no",title="收银员编号",hidden=false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="cashier_name",title="收银员名称",hidden=false,width=140,orderIndex=3,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="sheet_no",title="单号",hidden=false,width=150,orderIndex=4,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="oper_date",title="操作时间",hidden=false,width=150,orderIndex=5,align="left",halign="center",formatter="datetime",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="oper_type",title="项目",hidden=false,width=160,orderIndex=6,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="item_no",title="货号",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="item_name",title="品名",hidden=false,width=120,orderIndex=8,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="money",title="金额",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="memo",title="备注",hidden=false,width=250,orderIndex=10,align="left",halign="center",formatter="",sum="0"
                }
            };
            // Returns 11 visible columns.
            return list;
        }
    }
}
