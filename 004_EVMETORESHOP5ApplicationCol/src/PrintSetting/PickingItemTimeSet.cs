/*
 * Supplies two fixed column layouts for print grids: one for picked items with their picking start
 * and end dates, and one for the query list of picking sheets. Each Get builds and returns a new
 * list on every call, so a caller can change or reorder the result without affecting the next
 * call.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Column set for item rows. It has nine columns whose orderIndex runs from 2 to 10, so no
    /// column here takes 0 or 1.
    /// </summary>
    public class PickingItemTimeSetGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns up to item_size are left-aligned. Every column from org_real_qty onward
            // is right-aligned, including the category and brand name columns, and every header is
            // centered. Only the quantity and the two date columns set a formatter.
            List<PrintGridColumnDTO> list =
            new List<PrintGridColumnDTO>()
            {
              new PrintGridColumnDTO{ field = "item_no",title = "货号",width =103,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
              new PrintGridColumnDTO{ field = "item_subno",title = "自编码",width =103,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
              new PrintGridColumnDTO{ field = "item_name",title = "品名",width =196,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
              new PrintGridColumnDTO{ field = "item_size",title = "规格",width =75,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
              new PrintGridColumnDTO{ field = "org_real_qty",title = "拣货数量",width =80,align="right",halign="center",formatter="qty",hidden=false,orderIndex=6},
              new PrintGridColumnDTO{ field = "start_date",title = "拣货开始日期",width =80,align="right",halign="center",formatter="datetime",hidden=false,orderIndex=7},
              new PrintGridColumnDTO{ field = "end_date",title = "拣货结束日期",width =80,align="right",halign="center",formatter="datetime",hidden=false,orderIndex=8},
              new PrintGridColumnDTO{ field = "item_clsname",title = "类别名称",width =80,align="right",halign="center",formatter="",hidden=false,orderIndex=9},
              new PrintGridColumnDTO{ field = "item_brandname",title = "品牌名称",width =80,align="right",halign="center",formatter="",hidden=false,orderIndex=10},
            };
            return list;
        }
    }
    /// <summary>
    /// Column set for the sheet list. It has four columns whose orderIndex runs 0 to 3 and matches
    /// their list positions; sheet_no uses the sheetNo formatter and oper_date the date formatter.
    /// </summary>
    public class PickingItemTimeSetQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list =
            new List<PrintGridColumnDTO>()
            {
              new PrintGridColumnDTO{ field = "sheet_no",title = "单号",width =150,align="left",halign="center",formatter="sheetNo",hidden=false,orderIndex=0 },
              new PrintGridColumnDTO{ field = "oper_id",title = "操作员",width =80,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
              new PrintGridColumnDTO{ field = "oper_date",title = "操作日期",width =100,align="left",halign="center",formatter="date",hidden=false,orderIndex=2},
              new PrintGridColumnDTO{ field = "memo",title = "备注",width =150,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
            };
            return list;
        }
    }
}
