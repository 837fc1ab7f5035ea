/*
 * Returns the default seven-column layout for a supplier item price grid. Each Get call builds a
 * new list of PrintGridColumnDTO entries, each with temp_no -1 and sum "0".
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Transactions;
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class ImportSupcustItemGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows element order from 0 to 6, no column is hidden, and widths total
            // 960. Only appointed_price is right-aligned, with the amount formatter. item_name
            // cells are centered, and every header is centered.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO{temp_no = -1,field = "item_no",title = "货号",hidden=false,width = 120,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "item_name",title = "品名",hidden=false,width = 200,orderIndex = 1,align = "center",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_no",title = "分店编码",hidden=false,width =120,orderIndex = 2,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_name",title = "分店名称",hidden=false,width = 120,orderIndex = 3,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "supcust_no",title = "供应商",hidden=false,width = 120,orderIndex = 4,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "supcust_name",title = "供应商名称",hidden=false,width = 180,orderIndex = 5,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "appointed_price",title = "约定价格",hidden=false,width = 100,orderIndex = 6,align = "right",halign="center",formatter="amount",sum="0"}
            };
            // The list is returned as built, with no sorting or filtering.
            return list;
        }

    }
}
