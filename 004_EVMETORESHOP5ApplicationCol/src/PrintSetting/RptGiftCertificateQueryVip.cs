/*
 * Supplies the default column layout for the gift certificate issue detail report by member, as
 * PrintGridColumnDTO entries returned through the IPrintSettings Get method. Its columns match the
 * all-records layout in RptGiftCertificateQueryAll with three differences: card_id and vip_name
 * move to the front, the mobile column is absent, and pay_branchname is 100 wide instead of 120.
 * The class holds no state, and each call builds and returns its own list.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 礼券发放明细根据会员
    /// </summary>
    public class RptGiftCertificateQueryVip : IPrintSettings
    {
        #region Get
        /// <summary>
        /// Get builds the layout from literals only, so it has no input to check and no failure
        /// path. Changes a caller makes to the returned list do not reach the result of any other
        /// call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Member identity comes first, with card_id at orderIndex 0 and vip_name at 1, and the
            // certificate fields follow from giftcert_no at 2. Every entry uses temp_no = -1,
            // hidden = false, halign = "center" and sum = "0". Only gift_money is right-aligned,
            // and it uses the "amount" formatter. flow_no uses "sheetNo", and begin_date,
            // end_date, pay_date and oper_date use "date". Width is 150 for giftcert_no,
            // send_flowno, flow_no and plan_no, 100 for pay_branchname and 90 for the rest.
            // orderIndex ends at 25 on cert_clsname.
            List<PrintGridColumnDTO> lstPrtGridCol = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, @field="card_id",title="会员ID",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="vip_name",title="会员名称",hidden=false,width=90,orderIndex=1,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="giftcert_no",title="礼券号",hidden=false,width=150,orderIndex=2,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_typename",title="礼券类型",hidden=false,width=90,orderIndex=3,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="gift_money",title="面值",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_status",title="状态",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_code",title="券类型编号",hidden=false,width=90,orderIndex=6,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="typeMemo",title="描述",hidden=false,width=90,orderIndex=7,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="send_flowno",title="赠送单号",hidden=false,width=150,orderIndex=8,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="flow_no",title="销售单号",hidden=false,width=150,orderIndex=9,align="left",halign="center",formatter="sheetNo",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="oper_id",title="发放人",hidden=false,width=90,orderIndex=10,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="send_opername",title="发放人名称",hidden=false,width=90,orderIndex=11,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="send_branchname",title="发放分店",hidden=false,width=90,orderIndex=12,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="begin_date",title="有效开始日期",hidden=false,width=90,orderIndex=13,align="left",halign="center",formatter="date",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="end_date",title="有效结束日期",hidden=false,width=90,orderIndex=14,align="left",halign="center",formatter="date",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="pay_branchname",title="使用门店",hidden=false,width=100,orderIndex=15,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="pay_date",title="使用日期",hidden=false,width=90,orderIndex=16,align="left",halign="center",formatter="date",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="pay_oper",title="使用人",hidden=false,width=90,orderIndex=17,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="pay_oper_name",title="使用人姓名",hidden=false,width=90,orderIndex=17,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="oper_date",title="发放日期",hidden=false,width=90,orderIndex=18,align="left",halign="center",formatter="date",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="plan_no",title="营销方案编号",hidden=false,width=150,orderIndex=19,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="sy_oper",title="收银员",hidden=false,width=90,orderIndex=20,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="oper_name",title="收银员名称",hidden=false,width=90,orderIndex=21,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="sale_man",title="营业员",hidden=false,width=90,orderIndex=22,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="sale_name",title="营业员名称",hidden=false,width=90,orderIndex=23,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_clsno",title="券类别编号",hidden=false,width=90,orderIndex=24,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO(){temp_no = -1, @field="cert_clsname",title="券类别名称",hidden=false,width=90,orderIndex=25,align="left",halign="center",formatter="",sum="0"}
            };

            // The entries come back in declaration order, because Get does not sort them by
            // orderIndex.
            return lstPrtGridCol;
        }

        #endregion
    }
}
