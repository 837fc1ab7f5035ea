/*
 * Describes the nine grid columns of the RptGoodsUseDaysTS report as a new list of
 * t_sys_grid_column_setting objects. Every property of each object is spelled out in an object
 * initializer. Each entry carries the same flag, a width of 100, and the string "1" or "0" for
 * sortable, hidden, checkbox and isPrint. Only field, title, align, formatter and orderIndex vary
 * from one column to the next.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Core;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    public class RptGoodsUseDaysTS : IColumnSettings
    {
        /// <summary>
        /// Builds new objects on each call, so a caller may edit or reorder the result without
        /// changing what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 8 in list order. The two date fields, oper_date and
            // lastUseDate, are centered with formatter "date", and sale_qty is right-aligned with
            // formatter "qty". The member, item and branch text columns are left-aligned with an
            // empty formatter. width and orderIndex are int? properties, hence new int?(…).
            return new List<t_sys_grid_column_setting>() { new t_sys_grid_column_setting() { flag="RptGoodsUseDaysTS",field="card_no",title="会员号",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(0),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGoodsUseDaysTS",field="vip_name",title="会员名称",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(1),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGoodsUseDaysTS",field="mobile",title="手机",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(2),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGoodsUseDaysTS",field="item_no",title="货号",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(3),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGoodsUseDaysTS",field="item_name",title="品名",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(4),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGoodsUseDaysTS",field="oper_date",title="上次购买日期",width=new int?(100),align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(5),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGoodsUseDaysTS",field="branch_name",title="购买门店",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(6),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGoodsUseDaysTS",field="sale_qty",title="购买数量",width=new int?(100),align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(7),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGoodsUseDaysTS",field="lastUseDate",title="预计可使用日期",width=new int?(100),align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(8),editable="",operId=""} };
        }
    }
}
