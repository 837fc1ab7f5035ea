/*
 * Builds the print-column layout for a grid of card rows. Get returns the same four columns,
 * widths and alignments as CardInGrid and CardSaleGrid, in a new list per call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class CardOutGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has temp_no -1, hidden false and sum "0". orderIndex is 0 for all four,
            // because 00 is just the integer 0. The list order is the only order given here.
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
