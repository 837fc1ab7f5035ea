/*
 * Supplies the fixed column layout for the full gift-certificate query grid. One method returns a
 * list of column-setting records, and each record describes one grid column: the data field it
 * shows, its Chinese header text, a numeric width, alignment, an optional formatter name and a set
 * of on/off switches. Nothing is read from storage or input, because every value is a literal, so
 * changing what the grid shows means editing the entries here. The columns cover the certificate
 * and its type, the gift and sale slips, the member holding it, who issued it and where, its
 * validity dates, where and by whom it was used, the marketing plan, and the cashier and
 * salesperson on the sale.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings by returning this report's columns from Get. The class holds no
    /// fields, so every instance behaves the same and instances can be created freely. Compare it
    /// with RptGiftCertificateQueryVip, which covers the same report data. This layout opens with
    /// the certificate number rather than the member. It places member ID and member name after the
    /// sale slip number, at orderIndex 8 and 9. It is the only one of the two with a mobile-number
    /// column, at orderIndex 10.
    /// </summary>
    public class RptGiftCertificateQueryAll : IColumnSettings
    {
        /// <summary>
        /// Builds a brand-new list, with brand-new setting objects, on every call. A caller that
        /// changes a width, hides a column or reorders entries therefore alters only its own copy
        /// and never what a later call returns. The entries appear in the order they are written,
        /// and orderIndex rises from 0 in that same order. If you insert a column in the middle,
        /// renumber the orderIndex values of the entries after it so their relative order still
        /// follows the list. Removing an entry needs no other change here, since nothing in this
        /// method refers to one entry from another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The switch properties are strings, not bools: "1" turns a switch on and "0" turns it
            // off. A new entry should use the same text form rather than true or false. Every
            // entry here has hidden "0" and isPrint "1", and every header is centred through
            // halign "center". Empty strings are given for editor, styler, editable and operId
            // throughout. Most columns hold codes, names or dates and align left. The one
            // exception is gift_money, whose header covers face value or ratio: it aligns right
            // and uses the "amount" formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
            

					new t_sys_grid_column_setting{
						  // Every entry in this list carries the flag
						  // "RptGiftCertificateQueryAll", the class name written as text, so all
						  // 28 rows share one value. Any row added or copied in should keep this
						  // exact flag. This first column, the certificate number, is 150 wide.
						  // The gift slip number, the sale slip number and the marketing plan
						  // number are also 150 wide. Most of the remaining columns use 90; the
						  // exceptions are mobile at 100, the store where the certificate was used
						  // at 120, and the use date at 140.
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=0
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=1
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
						  ,field="gift_money"
						  ,title="面值/比率"
						  ,width=90
						  ,align="right"
						  ,halign="center"
						  ,formatter="amount"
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
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=3
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
						  ,field="cert_code"
						  ,title="券类型编号"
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
						  ,orderIndex=4
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=5
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=6
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=7
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
						  ,field="card_id"
						  ,title="会员ID"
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
						  ,orderIndex=8
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
						  ,field="vip_name"
						  ,title="会员名称"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="1"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=9
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
						  ,field="mobile"
						  ,title="手机"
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
						  ,orderIndex=10
						  ,editable=""
						  ,operId=""
					},
            					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
						  ,field="oper_id"
						  ,title="发放人"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="1"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=11
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=12
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
						  ,field="send_branchname"
						  ,title="发放分店"
						  ,width=90
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
						  ,editor=""
						  ,sortable="1"
						  ,hidden="0"
						  ,checkbox="0"
						  ,isPrint="1"
						  ,styler=""
						  ,orderIndex=13
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=14
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=15
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
						  ,field="pay_branchname"
						  ,title="使用门店"
						  ,width=120
						  ,align="left"
						  ,halign="center"
						  ,formatter=""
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
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=17
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=18
						  ,editable=""
						  ,operId=""
					},           

					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=18
						  ,editable=""
						  ,operId=""
					},           
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=19
						  ,editable=""
						  ,operId=""
					},
            
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=20
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=21
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=22
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=23
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=24
						  ,editable=""
						  ,operId=""
					},
					
					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=25
						  ,editable=""
						  ,operId=""
					},

					new t_sys_grid_column_setting{
						  flag="RptGiftCertificateQueryAll"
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
						  ,orderIndex=26
						  ,editable=""
						  ,operId=""
					},
			};


            // Returns the list exactly as built, neither sorted nor filtered. Only four entries
            // set sortable to "1": member ID, member name, issuer and issuing branch. All other
            // columns keep sortable "0". The formatter strings vary by content. The sale slip
            // number uses "sheetNo". Validity start, validity end and issue date use "date". The
            // use date uses "datetime" and is given the widest width among the non-number columns.
            return list;
        }

    }
}
