/*
 * Provides the default print columns for a member sales summary grouped by store. Get returns a
 * newly built list of eighteen PrintGridColumnDTO entries, each with width 100, hidden false,
 * temp_no -1 and sum "0". Store and member identity columns come first, then contact, card issuer,
 * sales figures and member dates.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptVipSaleQueryVipSumBranch : IPrintSettings
    {
        /// <summary>
        /// Takes no input and reads no state, so every call yields an equal, independent list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment follows the data type. The money column (formatter "amount") and the two
            // count columns (formatter "int") are right-aligned, the four columns with formatter
            // "date" are centred, and every text column is left-aligned with an empty formatter.
            // orderIndex climbs by one from 0 to 12 and then jumps to 14, so 13 is unused and the
            // last entry carries 18 although it sits at list position 17.
            List<PrintGridColumnDTO> temp_list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field="branch_no",title= "门店编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="branch_name",title= "门店名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="card_no",title= "会员卡号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="vip_name",title= "姓名", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="sale_money",title= "消费金额", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter=  "amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="type_name",title= "卡类等级", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="card_id",title= "会员ID", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="birthday",title= "会员生日", hidden = false, width = 100, orderIndex = 7, align = "center", halign = "center", formatter=  "date", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="vip_add",title= "地址", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="vip_tel",title= "电话", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="mobile",title= "手机", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="oper_name",title= "发卡人", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="sale_name",title= "发卡营业员", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="sale_count",title= "消费次数", hidden = false, width = 100, orderIndex = 14, align = "right", halign = "center", formatter=  "int", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="day_notconsume",title= "未消费天数", hidden = false, width = 100, orderIndex = 15, align = "right", halign = "center", formatter=  "int", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="baby_birthday",title= "宝宝生日", hidden = false, width = 100, orderIndex = 16, align = "center", halign = "center", formatter=  "date", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="pre_birthdate",title= "预产期", hidden = false, width = 100, orderIndex = 17, align = "center", halign = "center", formatter=  "date", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="vip_date",title= "入会日期", hidden = false, width = 100, orderIndex = 18, align = "center", halign = "center", formatter=  "date", sum="0"}
            };
            // The list is returned with no sorting, so its order is the declaration order above,
            // which here matches ascending orderIndex.
            return temp_list;
        }
    }
}
