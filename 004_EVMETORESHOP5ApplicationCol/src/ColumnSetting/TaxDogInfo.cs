/*
 * Returns a fixed four-column layout tagged TaxDogInfo, showing Shopid, Name, Tin and DogNo. Every
 * setting is written out and orderIndex runs 0 to 3.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class TaxDogInfo : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // These field values keep the capitalised spelling used here, unlike the lower-case
            // names in the other grids, so they have to be matched against the data's property
            // names exactly as written.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="TaxDogInfo", field="Shopid", title="商户号", width=80,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="TaxDogInfo", field="Name", title="商户名称", width=200,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="TaxDogInfo", field="Tin", title="税号", width=150,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="TaxDogInfo", field="DogNo", title="锁号", width=100,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
           };
            // A new list is built on each call, so callers get their own row objects.
            return list;
        }
    }
}
