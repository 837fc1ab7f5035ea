/*
 * Renumbers each entry's orderIndex in place from 0 in list order, sets its flag to the given
 * value, and returns the same list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col
{
    public static class ColomnsExtension
    {
        public static List<t_sys_grid_column_setting> SetOrderAndName(this List<t_sys_grid_column_setting> list, string flatName)
        {
            var order = 0;
            list.ForEach(x =>
            {
                x.orderIndex = order++;
                x.flag = flatName;
            });
            return list;
        }
    }
}
