/*
 * Produces the default column list for a grid flag. Clone serves it from a process-wide cache of
 * JSON text, and on a miss GetDefaultColumns builds it by reflection. GetSpecAssembly chooses the
 * assembly to search by looking up the flag's first two characters, then the whole flag, in
 * ApplicationConfig.AssemDic. The class named assembly name + ".ColumnSetting." + flag must
 * implement IColumnSettings. Each caller gets a freshly deserialized list, so its edits never
 * reach the cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Hosting;
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col
{
    /// <summary>
    ///     列设置处理类
    ///     * GridId 是按钮上的参数   GridFlag是前台初始化表格时需要的属性
    ///     * 设置类放命名空间内
    ///     * 挨着rights.js放置
    /// </summary>
    public class ColsDefaultSetting
    {
        /// <summary>
        /// Maps a grid flag to the JSON of its default columns; storing text rather than objects
        /// lets every call hand out an independent copy.
        /// </summary>
        private static ConcurrentDictionary<string, string> gridDic = new ConcurrentDictionary<string, string>();

        private ColsDefaultSetting()
        {
        }

        /// <summary>
        ///     获取默认列设置
        /// </summary>
        /// <returns></returns>
        public static List<t_sys_grid_column_setting> Clone(string key)
        {
            var jsonSetting = string.Empty;
            List<t_sys_grid_column_setting> listSetting = null;

            // A hit is deserialized anew on each call, so callers may change the returned list
            // freely.
            if (gridDic.ContainsKey(key) && gridDic.TryGetValue(key, out jsonSetting))
            {
                listSetting = JsonConvert.DeserializeObject<List<t_sys_grid_column_setting>>(jsonSetting);
                return listSetting;
            }

            var list = GetDefaultColumns(key);

            // A null or empty result is not cached, so the next call for this key repeats the
            // reflection lookup and again returns an empty list.
            if (list != null && list.Count > 0)
            {
                jsonSetting = JsonConvert.SerializeObject(list);
                // If two requests race on one key, TryAdd keeps the first entry; each request
                // still returns its own copy.
                gridDic.TryAdd(key, jsonSetting);
                listSetting = JsonConvert.DeserializeObject<List<t_sys_grid_column_setting>>(jsonSetting);
            }

            if (listSetting != null)
            {
                return listSetting;
            }

            return new List<t_sys_grid_column_setting>();
        }

        /// <summary>
        ///     获取默认列配置信息
        /// </summary>
        /// <param name="grid">grid标志</param>
        /// <returns></returns>
        private static List<t_sys_grid_column_setting> GetDefaultColumns(string grid)
        {
            var columnAssembly = GetSpecAssembly(grid);
            // The simple name is the text before the first comma, e.g. "Name, Version=..." gives
            // "Name".
            var assemblyName = columnAssembly.GetName().ToString().Split(',')[0];

            // CreateInstance returns null when no type of that name exists in the chosen assembly.
            var o = columnAssembly.CreateInstance(assemblyName + ".ColumnSetting." + grid);

            // The presence of a loaded EVMETOR.ESHOP5.Patch assembly decides whether a missing
            // column class is an error or is handed to the customer extension.
            var patchAssembly =
                AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().ToString().Split(',')[0] == "EVMETOR.ESHOP5.Patch");


            if (o == null && patchAssembly == null)
            {
                throw new Exception("未找到此表格的列配置文件！");
            }
            if (o == null)
            {
                var list =new List<t_sys_grid_column_setting>();
                SpecialCustomerExtendHelper.DealDefaultColumns2SpecialCustomer(new object[] { list, grid });
                return list;
            }
            var setter = o as IColumnSettings;
            if (setter == null)
            {
                throw new Exception("请添加相应的列设置！");
            }

            return setter.Get();
        }

        /// <summary>
        ///     获取指定的Assembly
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static Assembly GetSpecAssembly(string grid)
        {
            var assemName = string.Empty;
            // Substring(0, 2) throws for flags shorter than two characters; the prefix is checked
            // first, so flag AOGrid matches key "AO" before key "AOGrid".
            var gridFlagStartWith = grid.Substring(0, 2);
            //指定一套列设置特定的dll
            if (ApplicationConfig.AssemDic.ContainsKey(gridFlagStartWith))
            {
                // Loads the configured name plus ".dll" from the web application's bin folder.
                var fileName = string.Format("{0}.dll",
                    Path.Combine(HostingEnvironment.MapPath("~/"), "bin", ApplicationConfig.AssemDic[gridFlagStartWith]));
                return Assembly.LoadFrom(fileName);
            }
            //指定一个列设置特定的dll
            if (ApplicationConfig.AssemDic.ContainsKey(grid))
            {
                var fileName = string.Format("{0}.dll",
                    Path.Combine(HostingEnvironment.MapPath("~/"), "bin", ApplicationConfig.AssemDic[grid]));
                return Assembly.LoadFrom(fileName);
            }
            return Assembly.GetExecutingAssembly();
        }

        public static List<t_sys_grid_column_setting> GetDefaultColumnsFromDtos(string grid)
        {
            return null;
        }
    }
}
