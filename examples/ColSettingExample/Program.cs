/*
 * Prints the default column layout, or with --print the print column layout, of one table key as
 * indented JSON. Arguments with '=' are gathered into a dictionary that backs the system-setting
 * service, which is registered in the container before any layout is built. "--print" switches the
 * mode, and any other bare argument is taken as the table key. Exit codes are 0 on success, 1 when
 * building the layout throws, and 2 when no key is given.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Col;
using EVMETOR.ESHOP5.Domain.Admin.Contract;
using JalviNo.eShop.FrameWorkLib.Components;
using Newtonsoft.Json;

namespace ColSettingExample
{
    /// <summary>
    /// 网站的工作：注册系统参数服务，按表格标志取默认列（或打印列）并输出JSON
    /// 用法: ColSettingExample.exe [参数=值 ...] [--print] 表格标志
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var values = new Dictionary<string, string>();
            var print = false;
            string key = null;
            foreach (var arg in args)
            {
                var kv = arg.Split(new[] { '=' }, 2);
                // A later name=value argument with the same name overwrites the earlier one. An
                // argument such as "a=" still counts as a pair with an empty value.
                if (kv.Length == 2)
                {
                    values[kv[0]] = kv[1];
                }
                else if (arg == "--print")
                {
                    print = true;
                }
                else
                {
                    // When several bare arguments are given, the last one becomes the key.
                    key = arg;
                }
            }
            if (key == null)
            {
                Console.WriteLine("用法: ColSettingExample.exe [参数=值 ...] [--print] 表格标志");
                return 2;
            }
            // Registered only after the arguments are parsed, so the service sees every name=value
            // pair, and before the layout is built.
            ObjectContainer.RegisterInstance<ISysSettingService>(new SysSettingService(values));

            try
            {
                object columns;
                if (print)
                {
                    // 打印服务：按标志创建 PrintSetting 下的类
                    var setter = typeof(ColsDefaultSetting).Assembly.CreateInstance("EVMETOR.ESHOP5.Application.Col.PrintSetting." + key) as IPrintSettings;
                    if (setter == null)
                    {
                        throw new Exception("未找到此表格的打印列配置！");
                    }
                    columns = setter.Get();
                }
                else
                {
                    // Without --print, the default columns for the key are obtained through Clone.
                    columns = ColsDefaultSetting.Clone(key);
                }
                Console.WriteLine(JsonConvert.SerializeObject(columns, Formatting.Indented));
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
