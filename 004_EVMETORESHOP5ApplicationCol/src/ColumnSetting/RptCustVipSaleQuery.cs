/*
 * Supplies the fixed grid column layout for a member sales report broken down by store, customer
 * and member card. Get builds and returns a new list of column settings, one per displayed field,
 * in display order. Every row carries the same flag string, which groups these rows together.
 * Nothing is cached or shared between calls, so each call yields an independent list that a caller
 * can change without affecting later calls.
 */
using System.Collections.Generic;   

using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so an instance can be passed to any code that takes that
    /// interface; the class holds no fields.
    /// </summary>
    public class RptCustVipSaleQuery : IColumnSettings
    {
        /// <summary>
        /// Builds the list from scratch on every call, takes no input, has no side effects and
        /// never returns null or an empty list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All 16 rows use the flag RptVipSaleQueryBranchSum, not the class name, so anything
            // that looks these rows up by flag must use that string. The nine descriptive fields
            // (store, customer, member ID and card, name, mobile, level) are left-aligned with no
            // formatter. The seven quantity fields are right-aligned and use the qty formatter.
            // Options such as sortable, hidden, checkbox and isPrint are the strings "1" or "0",
            // not booleans. Here every column is sortable, visible and printable, and editor,
            // editable and styler are left empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="branch_no",title="门店编号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="branch_name",title="门店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="supcust_no",title="客户编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="sup_name",title="客户名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="vip_name",title="会员姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="mobile",title="手机号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="card_type_name",title="会员等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId=""},           
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="so_qty",title="批发销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="ri_qty",title="批发退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=11,operId=""},          
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="send_qty",title="批发赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""},           
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="pos_qty",title="POS销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""},
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="pos_ret_qty",title="POS退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=17,operId=""},          
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="pos_send_qty",title="POS赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=19,operId=""},          
           new t_sys_grid_column_setting(){flag="RptVipSaleQueryBranchSum",field="all_qty",title="总销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=21,operId=""}                      
            };


            // orderIndex runs 0 to 8 for the descriptive columns, then 9, 11, 13 up to 21 for the
            // quantities. For example, so_qty is 9 and ri_qty is 11, so no column has 10. The
            // values only rise in list order, so sorting by orderIndex keeps this order. A new
            // column can take a free index, such as 10, to sit between two existing ones.
            return list;
        }
    }
}
