/*
 * Builds the fixed print-column layout for a grid of individual card rows. Get returns four column
 * descriptors, card_id, card_no, residual_amt and memo, each 100 wide, totalling 400, with
 * centered headers.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class CardInGrid : IPrintSettings
    {
        public  List<PrintGridColumnDTO> Get()
        {
            // Get creates a new list on every call, so a caller can edit or reorder the result
            // without changing later calls. The literal 00 is the integer 0, so all four columns
            // share orderIndex 0, and the list order is the initializer order.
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
