/*
 * Builds the print-column layout for a grid of card rows. Get returns four descriptors, card_id,
 * card_no, residual_amt and memo, identical to CardInGrid and CardOutGrid, in a new list on each
 * call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class CardSaleGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Each column is 100 wide, 400 in all. residual_amt is right-aligned and the others
            // are left-aligned. orderIndex is 0 for all four, since 00 equals 0.
            List<PrintGridColumnDTO> columnDtoList = new List<PrintGridColumnDTO>
            {
              new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=00,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="residual_amt",title="面值",hidden=false,width=100,orderIndex=00,align="right",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=00,align="left",halign="center",formatter="",sum="0"}
            };
            return columnDtoList;
        }
    }
}
