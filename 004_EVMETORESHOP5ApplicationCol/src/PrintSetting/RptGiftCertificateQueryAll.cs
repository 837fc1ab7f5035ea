/*
 * Supplies the default column layout for the gift certificate issue detail report that covers all
 * records, as a list of PrintGridColumnDTO entries returned through the IPrintSettings Get method.
 * The list is built inside Get and returned unchanged, so the class keeps no state and its calls
 * need no particular order. The columns run from certificate number and type, through member,
 * issuer, validity dates, redemption and cashier or sales staff details, to the certificate
 * category fields.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 礼券发放明细（全部）
    /// </summary>
    public class RptGiftCertificateQueryAll : IPrintSettings
    {
        #region Get
        /// <summary>
        /// Get takes no input and only assembles literal values, so it has nothing to validate and
        /// no failure path. Each call creates a separate list, so a caller that edits widths, hides
        /// columns or reorders entries changes only its own copy and not what the next call
        /// returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no = -1, hidden = false, halign = "center" and sum = "0". Only
            // gift_money, the face value, is right-aligned, and it uses the "amount" formatter.
            // flow_no, the sales sheet number, uses "sheetNo". begin_date, end_date, pay_date and
            // oper_date use "date", and every other entry has an empty formatter. Width is 150 for
            // giftcert_no, send_flowno, flow_no and plan_no, 120 for pay_branchname, 100 for
            // mobile and 90 for the rest. orderIndex starts at 0 on giftcert_no and ends at 26 on
            // cert_clsname.
            List<PrintGridColumnDTO> lstPrtGridCol = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, @field="giftcert_no",title="礼券号",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_typename",title="礼券类型",hidden=false,width=90,orderIndex=1,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="gift_money",title="面值",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_status",title="状态",hidden=false,width=90,orderIndex=3,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_code",title="券类型编号",hidden=false,width=90,orderIndex=4,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="typeMemo",title="描述",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="send_flowno",title="赠送单号",hidden=false,width=150,orderIndex=6,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="flow_no",title="销售单号",hidden=false,width=150,orderIndex=7,align="left",halign="center",formatter="sheetNo",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="card_id",title="会员ID",hidden=false,width=90,orderIndex=8,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="vip_name",title="会员名称",hidden=false,width=90,orderIndex=9,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="mobile",title="手机",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="oper_id",title="发放人",hidden=false,width=90,orderIndex=11,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="send_opername",title="发放人名称",hidden=false,width=90,orderIndex=12,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="send_branchname",title="发放分店",hidden=false,width=90,orderIndex=13,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="begin_date",title="有效开始日期",hidden=false,width=90,orderIndex=14,align="left",halign="center",formatter="date",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="end_date",title="有效结束日期",hidden=false,width=90,orderIndex=15,align="left",halign="center",formatter="date",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="pay_branchname",title="使用门店",hidden=false,width=120,orderIndex=16,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="pay_date",title="使用日期",hidden=false,width=90,orderIndex=17,align="left",halign="center",formatter="date",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="pay_oper",title="使用人",hidden=false,width=90,orderIndex=18,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="pay_oper_name",title="使用人姓名",hidden=false,width=90,orderIndex=18,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="oper_date",title="发放日期",hidden=false,width=90,orderIndex=19,align="left",halign="center",formatter="date",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="plan_no",title="营销方案编号",hidden=false,width=150,orderIndex=20,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="sy_oper",title="收银员",hidden=false,width=90,orderIndex=21,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="oper_name",title="收银员名称",hidden=false,width=90,orderIndex=22,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="sale_man",title="营业员",hidden=false,width=90,orderIndex=23,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="sale_name",title="营业员名称",hidden=false,width=90,orderIndex=24,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_clsno",title="券类别编号",hidden=false,width=90,orderIndex=25,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_clsname",title="券类别名称",hidden=false,width=90,orderIndex=26,align="left",halign="center",formatter="",sum="0"}
            };

            // The entries are returned in declaration order, because Get itself does no sorting by
            // orderIndex.
            return lstPrtGridCol;
        }

        #endregion
    }
}
