/*
 * Lays out the twenty columns for the grid flagged "VipInfoListGrid", creating a new list on each
 * Get call. Each entry sets only flag, field, title, width, align, formatter, sortable and
 * checkbox. halign, editor, hidden, isPrint, styler, orderIndex, editable and operId therefore
 * keep whatever defaults t_sys_grid_column_setting gives them.
 */
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

using System.Collections.Generic;
using System.Dynamic;
using Newtonsoft.Json;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
   public class VipInfoListGrid:IColumnSettings
    {
       public List<t_sys_grid_column_setting> Get()
       {
           // No entry sets orderIndex, so position in this list is the only ordering this code
           // gives the columns. acc_num, dec_num, now_acc_num and residual_amt1 are right-aligned
           // with formatter "amount". birthday and the four validity-date columns use "date" and
           // are centred, as is CARDSTATUS. card_id and card_no name their own formatters,
           // "cardId" and "cardNo". sortable and checkbox are empty strings for every column.
           List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="card_id",title="会员ID",width=90,align="left",formatter="cardId",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="card_no",title="会员卡号",width=100,align="left",formatter="cardNo",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="type_name",title="会员等级",width=90,align="left",formatter="",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="vip_name",title="姓名",width=80,align="left",formatter="",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="CARDSTATUS",title="状态",width=70,align="center",formatter="",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="acc_num",title="累计积分",width=80,align="right",formatter="amount",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="dec_num",title="已用积分",width=80,align="right",formatter="amount",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="now_acc_num",title="剩余积分",width=80,align="right",formatter="amount",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="residual_amt1",title="储值余额",width=80,align="right",formatter="amount",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="mobile",title="手机",width=110,align="left",formatter="",sortable="",checkbox=""},
              new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="birthday",title="生日",width=110,align="center",formatter="date",sortable="",checkbox=""},
              new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="vip_start_date",title="积分有效起始日期",width=130,align="center",formatter="date",sortable="",checkbox=""},
              new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="vip_end_date",title="积分有效结束日期",width=130,align="center",formatter="date",sortable="",checkbox=""},
              new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="sav_start_date",title="储值有效起始日期",width=130,align="center",formatter="date",sortable="",checkbox=""},
              new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="sav_end_date",title="储值有效结束日期",width=130,align="center",formatter="date",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="oper_name",title="发卡人",width=100,align="left",formatter="",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="branch_name",title="发卡门店",width=100,align="left",formatter="",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="referrer_name",title="推荐人",width=100,align="left",formatter="",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="sale_name",title="营销员",width=100,align="left",formatter="",sortable="",checkbox=""},
               new t_sys_grid_column_setting(){flag="VipInfoListGrid",field="memo",title="备注",width=100,align="left",formatter="",sortable="",checkbox=""},
           };
           // Callers receive a separate list each time, so changes to one result do not carry into
           // the next call.
           return li;
       }
    }
}
