/*
 * Describes the seven columns of the PackageSelLottery grid: name, starttime, endtime,
 * strTypeFlag, strOnlineOrOffline, fullmoney and num. Every row sets editor, formatter and
 * editable to empty strings and hidden to "0". The amount and count columns (fullmoney, num) are
 * right-aligned and the rest are left-aligned.
 */
using System.Collections.Generic;
using System.Web;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class PackageSelLottery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){
                   // orderIndex rises with list position, from 1 to 5 for the first five rows,
                   // then 7 and 8 for fullmoney and num. Widths are 150 for the name, 130 for each
                   // date, 100 for fullmoney and 80 for the rest.
                   flag="PackageSelLottery", field="name", title="活动名称",width=150,align="left",halign="center",formatter="",editor="",sortable="0",styler="",hidden="0",checkbox="0",isPrint="1",orderIndex=1,editable="", operId=""
                },
               new t_sys_grid_column_setting(){
                   flag="PackageSelLottery", field="starttime", title="活动开始日期",width=130,align="left",halign="center",formatter="",editor="",sortable="0",styler="",hidden="0",checkbox="0",isPrint="1",orderIndex=2,editable="", operId=""
                },
               new t_sys_grid_column_setting(){
                   flag="PackageSelLottery", field="endtime", title="活动结束日期",width=130,align="left",halign="center",formatter="",editor="",sortable="0",styler="",hidden="0",checkbox="0",isPrint="1",orderIndex=3,editable="", operId=""
                },
               new t_sys_grid_column_setting(){
                  flag="PackageSelLottery", field="strTypeFlag", title="消费方式",width=80,align="left",halign="center",formatter="",editor="",sortable="",styler="",hidden="0",checkbox="",isPrint="1",orderIndex=4,editable="", operId=""
                },
               new t_sys_grid_column_setting(){
                   flag="PackageSelLottery", field="strOnlineOrOffline", title="消费场景",width=80,align="left",halign="center",formatter="",editor="",sortable="0",styler="",hidden="0",checkbox="0",isPrint="1",orderIndex=5,editable="", operId=""
                },
               new t_sys_grid_column_setting(){
                   flag="PackageSelLottery", field="fullmoney", title="消费金额",width=100,align="right",halign="center",formatter="",editor="",sortable="0",styler="",hidden="0",checkbox="0",isPrint="1",orderIndex=7,editable="", operId=""
                },
               new t_sys_grid_column_setting(){
                   flag="PackageSelLottery", field="num", title="赠送次数",width=80,align="right",halign="center",formatter="",editor="",sortable="0",styler="",hidden="0",checkbox="0",isPrint="1",orderIndex=8,editable="", operId=""
                }

         };

            // Get returns a new list each time, so callers can reorder or drop columns without
            // touching the next call's result.
            return ColumnSettings;

        }
    }
}
