/*
 * Supplies the fixed column layout for the member-centred form of the gift-certificate query grid.
 * Get returns 26 column-setting records built entirely from literals, each naming a data field,
 * its Chinese header, width, alignment, optional formatter and string on/off switches. Member ID
 * and member name come first, at orderIndex 0 and 1. After them come the same certificate, slip,
 * issuer, validity, usage, marketing plan, cashier and salesperson columns found in
 * RptGiftCertificateQueryAll. There is no mobile-number column.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields or state, so any instance gives the same result.
    /// Besides column order, this layout differs from RptGiftCertificateQueryAll in three ways:
    /// sortable is "1" on face value and certificate type code rather than on the member, issuer
    /// and branch columns; the store-where-used column is 100 wide instead of 120; and there is no
    /// mobile column.
    /// </summary>
    public class RptGiftCertificateQueryVip : IColumnSettings
    {
        /// <summary>
        /// Creates a new list and new setting objects on every call. Edits a caller makes to the
        /// result, such as hiding a column or changing a width, stay in that caller's copy. The
        /// next call still gets the layout written here. Entries are listed in display order, and
        /// orderIndex climbs from 0 alongside them. Inserting a column in the middle means shifting
        /// the orderIndex of the entries after it so the relative order still follows the list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Switches are strings, with "1" for on and "0" for off, and new entries should keep
            // that text form. Every entry here is visible (hidden "0") and printable (isPrint
            // "1"), and every header is centred. Editor, styler, editable and operId are empty
            // strings throughout. Formatter strings depend on content. The face-value-or-ratio
            // column, gift_money, uses "amount" and aligns right, while all other columns align
            // left. The sale slip number uses "sheetNo". Validity start, validity end and issue
            // date use "date". The use date uses "datetime" at width 140.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
            

					new t_sys_grid_column_setting{
						  // Each entry carries the flag "RptGiftCertificateQueryVip", not the
						  // "RptGiftCertificateQueryAll" used by the full layout. The two lists
						  // therefore stay apart even though most of their fields, titles and
						  // widths are identical. When an entry is copied from one file to the
						  // other, its flag must be changed to match its new list. Otherwise that
						  // row ends up with a different flag from the rows around it.
						  flag="RptGiftCertificateQueryVip"
						  ,field="card_id"
						  ,title="会员ID"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=0
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="vip_name"
						  ,title="会员名称"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=1
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="giftcert_no"
						  ,title="礼券号"
						  ,width=150
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=2
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="cert_typename"
						  ,title="礼券类型"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=3
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="gift_money"
						  ,title="面值/比率"
						  ,width=90
						  ,align="right"
						  ,halign="center"
						  ,formatter="amount"
						  ,editor=""
						  ,sortable="1"
						  ,hidden="0"
						  ,checkbox=""
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=4
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="cert_status"
						  ,title="状态"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=5
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="cert_code"
						  ,title="券类型编号"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="1"
						  ,hidden="0"
						  ,checkbox=""
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=6
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="typeMemo"
						  ,title="描述"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=7
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="send_flowno"
						  ,title="赠送单号"
						  ,width=150
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=8
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="flow_no"
						  ,title="销售单号"
						  ,width=150
						  ,align="left"
						  ,halign="center"
                          ,formatter="sheetNo"
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=9
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="oper_id"
						  ,title="发放人"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=10
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="send_opername"
						  ,title="发放人名称"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=11
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="send_branchname"
						  ,title="发放分店"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=12
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="begin_date"
						  ,title="有效开始日期"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter="date"
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=13
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="end_date"
						  ,title="有效结束日期"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter="date"
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=14
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="pay_branchname"
						  ,title="使用门店"
						  ,width=100
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=15
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="pay_date"
						  ,title="使用日期"
						  ,width=140
						  ,align="left"
						  ,halign="center"
						  ,formatter="datetime"
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=16
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="pay_oper"
						  ,title="使用人"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=17
						  ,editable=""
						  ,operId=""
					},           

					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="pay_oper_name"
						  ,title="使用人姓名"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=17
						  ,editable=""
						  ,operId=""
					},           
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="oper_date"
						  ,title="发放日期"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter="date"
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=18
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="plan_no"
						  ,title="营销方案编号"
						  ,width=150
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=19
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="sy_oper"
						  ,title="收银员"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=20
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="oper_name"
						  ,title="收银员名称"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=21
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="sale_man"
						  ,title="营业员"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=22
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="sale_name"
						  ,title="营业员名称"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=23
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="cert_clsno"
						  ,title="券类别编号"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=24
						  ,editable=""
						  ,operId=""
					},

					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryVip"
						  ,field="cert_clsname"
						  ,title="券类别名称"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="0"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=25
						  ,editable=""
						  ,operId=""
					},
			};


            // Returns the 26 entries in the order written, with no sorting or filtering applied.
            // The long identifiers get width 150: the certificate number, the gift slip, the sale
            // slip and the marketing plan number. The use date gets 140, the store where the
            // certificate was used gets 100, and every other column gets 90.
            return list;
        }

    }
}
