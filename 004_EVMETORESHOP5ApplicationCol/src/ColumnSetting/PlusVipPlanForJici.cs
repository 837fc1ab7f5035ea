/*
 * Defines the six columns of the grid tagged PlusVipPlanForJici: plan number, plan name, card
 * type, spend amount, spend count and default validity days. Each call returns a new list built
 * from constants, with no lookups.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class PlusVipPlanForJici : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All six rows set sortable, checkbox and hidden to "0", and orderIndex runs from 0 to
            // 5 in list order. The three numeric columns are right-aligned: consum_amt uses the
            // amount formatter, while consum_count and valid_days use qty. stored_flag goes
            // through storedFlag. Widths total 590, from 100+150+80+80+80+100.
            var column =new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() 
                {
                    flag=  "PlusVipPlanForJici",field= "server_no",title= "方案编号",width= 100,align= "left",halign= "center",formatter= "",editor= "" ,sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",editable= "",styler= "",orderIndex=0, operId= ""},
                new t_sys_grid_column_setting() 
                {
                    flag=  "PlusVipPlanForJici",field= "server_name",title= "方案名称",width= 150,align= "left",halign= "center",formatter= "",editor= "" ,sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",editable= "",styler= "",orderIndex=1, operId= ""},
                new t_sys_grid_column_setting() 
                {
                    flag=  "PlusVipPlanForJici",field= "stored_flag",title= "卡类型",width= 80,align= "left",halign= "center",formatter= "storedFlag",editor= "" ,sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",editable= "",styler= "",orderIndex=2, operId= ""},
                new t_sys_grid_column_setting() 
                {
                    flag=  "PlusVipPlanForJici",field= "consum_amt",title= "消费金额",width= 80,align= "right",halign= "center",formatter= "amount",editor= "" ,sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",editable= "",styler= "",orderIndex=3, operId= ""},
                new t_sys_grid_column_setting() 
                {
                    flag=  "PlusVipPlanForJici",field= "consum_count",title= "消费次数",width= 80,align= "right",halign= "center",formatter= "qty",editor= "" ,sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",editable= "",styler= "",orderIndex=4, operId= ""},
                new t_sys_grid_column_setting() 
                {
                    flag=  "PlusVipPlanForJici",field= "valid_days",title= "默认有效天数",width= 100,align= "right",halign= "center",formatter= "qty",editor= "" ,sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",editable= "",styler= "",orderIndex=5, operId= ""}
            };
            // The list is returned as built, with no stamping step, because each row already
            // carries its flag.
            return column;

        }


    }
}
