/*
 * Builds the column layout for the rental membership purchase report grid: Get creates twelve
 * t_sys_grid_column_setting entries with flag "RentVIPInfoFlowReport" and returns them through
 * IColumnSettings. The layout repeats the five membership columns of RentVIPInfo and adds branch,
 * plan, paid amount, operator, memo and purchase time columns. Each entry is declared separately
 * here, so a change to a shared column such as vip_name or card_id must be made in both classes.
 * Nothing is cached, and each call builds the list anew.
 */
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
	/// 列头显示设置
	/// </summary>
    public class RentVIPInfoFlowReport : IColumnSettings
    {
        /// <summary>
        /// 获取DataGrid datagrid需要的列头所有属性field,title,width,halign,align,
        /// formatter,editor,sortable,hidden,checkbox,isPrint,styler
        /// </summary>
        /// <returns></returns>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Get takes no arguments and reads no shared state, so the list and its entries are
            // new on every call and callers may change them without affecting later results.
            List<Entity.t_sys_grid_column_setting> GridColumnSetting = new List<Entity.t_sys_grid_column_setting>();
            // orderIndex runs 1 to 10, then 12 and 13, skipping 11. Because the values still rise
            // down the list, sorting by orderIndex gives the same sequence as the list; for
            // example, memo (12) directly follows oper_name (10). Only the first three entries,
            // branch_no, branch_name and plan_name, set sortable and checkbox to "0"; the rest
            // leave them empty. real_amt is the only right-aligned column and the only one with
            // the "amount" formatter. start_date, end_date and oper_date use "date". Here mobile
            // is titled "手机", while RentVIPInfo uses "手机号".
            GridColumnSetting = new List<Entity.t_sys_grid_column_setting>(){
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "branch_no",title = "分店编号",width =80,align = "left",halign="center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=1,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "branch_name",title = "分店名称",width =80,align = "left",halign="center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=2,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "plan_name",title = "租借方案",width = 130,align = "left",halign="center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=3,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "vip_name",title = "会员名称",width = 100,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=4,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "card_id",title = "会员ID",width = 130,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=5,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "mobile",title = "手机",width = 130,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=6,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "start_date",title = "开始时间",width = 100,align = "left",halign="center",formatter = "date",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=7,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "end_date",title = "结束时间",width = 100,align = "left",halign="center",formatter = "date",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=8,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "real_amt",title = "实付金额",width = 80,align = "right",halign="center",formatter = "amount",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=9,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "oper_name",title = "操作员",width = 80,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=10,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "memo",title = "备注",width = 100,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=12,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfoFlowReport",field = "oper_date",title = "购买时间",width = 100,align = "left",halign="center",formatter = "date",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=13,editable = "",operId = ""},
            };
            // Returns all twelve entries; their count and order do not depend on any input.
            return GridColumnSetting;

        }
    }
}
