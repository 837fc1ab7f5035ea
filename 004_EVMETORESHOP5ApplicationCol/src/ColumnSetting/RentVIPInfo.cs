/*
 * Supplies a fixed column layout for the rental membership grid: Get builds five
 * t_sys_grid_column_setting entries, all with flag "RentVIPInfo", and returns them as a list
 * through the IColumnSettings contract. No state is kept between calls, so no call order is needed
 * and each call yields new objects.
 */
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
	/// 列头显示设置
	/// </summary>
    public class RentVIPInfo : IColumnSettings
    {
        /// <summary>
        /// 获取DataGrid datagrid需要的列头所有属性field,title,width,halign,align,
        /// formatter,editor,sortable,hidden,checkbox,isPrint,styler
        /// </summary>
        /// <returns></returns>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            List<Entity.t_sys_grid_column_setting> GridColumnSetting = new List<Entity.t_sys_grid_column_setting>();
            // Entries are listed in display order with orderIndex 1 to 5. start_date and end_date
            // are the only ones with the "date" formatter. Every entry sets hidden "0", isPrint
            // "1" and empty sortable and checkbox strings. Adding a column means adding an entry
            // with the same flag and the next orderIndex, 6.
            GridColumnSetting = new List<Entity.t_sys_grid_column_setting>(){
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfo",field = "vip_name",title = "会员名称",width = 100,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=1,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfo",field = "card_id",title = "会员ID",width = 130,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=2,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfo",field = "mobile",title = "手机号",width = 130,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=3,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfo",field = "start_date",title = "开始时间",width = 100,align = "left",halign="center",formatter = "date",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=4,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RentVIPInfo",field = "end_date",title = "结束时间",width = 100,align = "left",halign="center",formatter = "date",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=5,editable = "",operId = ""},
            };
            // The list is never null or empty; callers always get all five entries.
            return GridColumnSetting;

        }
    }
}
