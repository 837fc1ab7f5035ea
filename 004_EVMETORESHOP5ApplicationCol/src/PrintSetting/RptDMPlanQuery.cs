/*
 * Supplies the fixed column layout for printing the price-adjustment plan query through the
 * IPrintSettings contract. Get builds a brand-new list of PrintGridColumnDTO entries on every call
 * and returns it, so nothing is cached or shared between calls, and a caller may edit the returned
 * list without affecting the next one. Each entry pairs a data field name with a header title, a
 * width, cell and header alignment, and a formatter key. Every column is visible and has sum set
 * to "0".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 调价方案打印设置
    /// </summary>
    public class RptDMPlanQuery : IPrintSettings
    {
        /// <summary>
        /// 打印表列
        /// </summary>
        /// <returns></returns> 
        public List<PrintGridColumnDTO> Get()
        {

            // The collection initializer fixes list order as written. Every column uses temp_no -1
            // and centred headers, and cells are left-aligned except parstop, which is centred.
            // Formatter strings such as "date", "qty", "dmBranch" and "dmVipType" are only stored
            // here as keys, and an empty string names no formatter for that column. orderIndex is
            // a separate value from the entry's position in the list, so moving an entry does not
            // change its orderIndex.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
				new PrintGridColumnDTO {temp_no=-1,field="sheet_no",sum="0",title="方案编号",hidden=false,width=140,align="left",halign="center",formatter="",orderIndex=0},
				new PrintGridColumnDTO {temp_no=-1,field="branch_no",sum="0",title="门店编号",hidden=false,width=90,align="left",halign="center",formatter="dmBranch",orderIndex=1},
				new PrintGridColumnDTO {temp_no=-1,field="start_date",sum="0",title="开始日期",hidden=false,width=150,align="left",halign="center",formatter="date",orderIndex=3},
				new PrintGridColumnDTO {temp_no=-1,field="end_date",sum="0",title="结束日期",hidden=false,width=140,align="left",halign="center",formatter="date",orderIndex=4},
				new PrintGridColumnDTO {temp_no=-1,field="approve_flag",sum="0",title="状态",hidden=false,width=75,align="left",halign="center",formatter="",orderIndex=5},
				new PrintGridColumnDTO {temp_no=-1,field="vip_type",sum="0",title="会员等级",hidden=false,width=90,align="left",halign="center",formatter="dmVipType",orderIndex=6},
				new PrintGridColumnDTO {temp_no=-1,field="parstop",sum="0",title="是否已终止",hidden=false,width=90,align="center",halign="center",formatter="",orderIndex=6},
				new PrintGridColumnDTO {temp_no=-1,field="item_no",sum="0",title="货号",hidden=false,width=120,align="left",halign="center",formatter="",orderIndex=7},
				new PrintGridColumnDTO {temp_no=-1,field="item_name",sum="0",title="品名",hidden=false,width=130,align="left",halign="center",formatter="",orderIndex=8},
				new PrintGridColumnDTO {temp_no=-1,field="item_subno",sum="0",title="自编码",hidden=false,width=100,align="left",halign="center",formatter="",orderIndex=9},
				new PrintGridColumnDTO {temp_no=-1,field="unit_no",sum="0",title="单位",hidden=false,width=100,align="left",halign="center",formatter="",orderIndex=10},
				new PrintGridColumnDTO {temp_no=-1,field="item_size",sum="0",title="规格",hidden=false,width=75,align="left",halign="center",formatter="",orderIndex=11},
				new PrintGridColumnDTO {temp_no=-1,field="limit_qty",sum="0",title="每单限量",hidden=false,width=90,align="left",halign="center",formatter="qty",orderIndex=14},
				new PrintGridColumnDTO {temp_no=-1,field="rate_flag",sum="0",title="启用扣率",hidden=false,width=90,align="left",halign="center",formatter="",orderIndex=15},
				new PrintGridColumnDTO {temp_no=-1,field="sup_rate",sum="0",title="联营/代销扣率",hidden=false,width=90,align="left",halign="center",formatter="qty",orderIndex=16},
				new PrintGridColumnDTO {temp_no=-1,field="pre_saleqty",sum="0",title="预期销量",hidden=false,width=120,align="left",halign="center",formatter="qty",orderIndex=17},
            };

            // Returns the newly built list of 16 columns. Adding a column means adding one more
            // initializer entry above, with its own field, title, width and orderIndex.
            return list;
        }
    }
}
