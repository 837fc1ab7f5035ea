/*
 * Defines the default print columns for a grid that pairs offline items with their online
 * counterparts. Get returns nine PrintGridColumnDTO entries: the offline item number, name and
 * spec, then the online item number, name, spec, store number and product code, and finally a
 * memo.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class TakeOutItemGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All columns are left-aligned text with empty formatters, widths from 90 to 260 and
            // orderIndex 0 to 8 in list order. temp_no and sum are not set, so they keep whatever
            // defaults PrintGridColumnDTO gives them.
            List<PrintGridColumnDTO> temp_list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ field="dishno",title= "线下商品货号", width= 180,align= "left",halign= "center",formatter=  "", hidden=false, orderIndex=0},
                new PrintGridColumnDTO(){field="dishname",title= "线下商品名称",width= 230,align= "left",halign= "center",formatter=  "", hidden=false, orderIndex=1},
                new PrintGridColumnDTO(){field="dishspec",title= "线下规格",width= 180,align= "left",halign= "center",formatter=  "" , hidden=false, orderIndex=2},
                new PrintGridColumnDTO(){field="online_dishno",title= "线上商品货号",width= 180,align= "left",halign= "center",formatter=  "" , hidden=false, orderIndex=3 },
                new PrintGridColumnDTO(){field="online_dishname",title= "线上商品名称",width= 230,align= "left",halign= "center",formatter=  "", hidden=false, orderIndex=4},
                new PrintGridColumnDTO(){field="online_spec",title= "线上规格",width= 260,align= "left",halign= "center",formatter=  "",hidden=false, orderIndex=5},
                new PrintGridColumnDTO(){field="online_branchno",title= "线上门店编号",width= 90,align= "left",halign= "center",formatter=  "", hidden=false, orderIndex=6},
                new PrintGridColumnDTO(){field="online_dishEcode",title= "线上产品编码",width= 100,align= "left",halign= "center",formatter=  "", hidden=false, orderIndex=7},
                new PrintGridColumnDTO(){field="memo",title= "备注",width = 180,align="left",halign="center", formatter ="" ,hidden = false, orderIndex=8}
            };
            return temp_list;
        }
    }
}
