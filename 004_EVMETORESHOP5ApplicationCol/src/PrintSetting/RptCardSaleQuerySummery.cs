/*
 * Supplies the default thirteen-column layout for a card sales document summary report. Each Get
 * call builds a new PrintGridColumnDTO list with temp_no -1 and sum "0" on every entry. The method
 * keeps no state, so callers get an independent list every time.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Transactions;
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptCardSaleQuerySummery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All thirteen columns are visible and all carry orderIndex 0, so position comes only
            // from element order, and widths total 1300. card_qty uses the qty formatter, the face
            // value and received amount columns use amount, and these three are right-aligned.
            // branch_no cells are centered, the other cells are left-aligned, and every header is
            // centered.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO{temp_no = -1,field = "branch_no",title = "分店编号",hidden=false,width = 90,orderIndex = 0,align = "center",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_name",title = "分店名称",hidden=false,width = 150,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sheet_no",title = "单据号",hidden=false,width = 100,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "supcust_no",title = "客户编码",hidden=false,width = 90,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sup_name",title = "客户名称",hidden=false,width = 120,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "confirm_man",title = "审核人",hidden=false,width = 100,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "confirm_manName",title = "审核人姓名",hidden=false,width = 100,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "confirm_date",title = "审核日期",hidden=false,width = 100,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "card_qty",title = "卡数量",hidden=false,width = 90,orderIndex = 0,align = "right",halign="center",formatter="qty",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sheet_amt",title = "面值总额",hidden=false,width = 90,orderIndex = 0,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "real_amt",title = "实收金额",hidden=false,width = 90,orderIndex = 0,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "pay_name",title = "付款方式",hidden=false,width = 80,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "memo",title = "备注",hidden=false,width = 100,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"}
            };
            // The list is returned as built, in element order, with no sorting or filtering
            // applied.
            return list;
        }

    }
}
