/*
 * Registers the BigStoreUploadSaleInfo grid under IColumnSettings but defines no columns: Get
 * returns a fresh empty list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BigStoreUploadSaleInfo:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            var list = new List<t_sys_grid_column_setting>();
            return list;
        }
    }
}
