/*
 * Static helpers for logging to a file beside the executable, reading subkey names and values
 * under HKEY_LOCAL_MACHINE, and listing services. The registry readers return empty results
 * instead of throwing when a key is missing. GetServices returns an empty array where service
 * enumeration is not implemented.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceProcess;
using Microsoft.Win32;

namespace eShopBigDataService
{
    /// <summary>
    /// 公共方法：日志、注册表、服务
    /// </summary>
    public static class SIFunc
    {
        /// <summary>
        /// 安装卸载注册目录
        /// </summary>
        private const string UninstallKey = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// 写日志（程序目录下 eShop5Config.log）
        /// </summary>
        public static void Log(string msg)
        {
            // Appends one timestamped line per call and creates the file if needed; nothing is
            // caught, so an I/O or permission error reaches the caller.
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "eShop5Config.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {msg}{Environment.NewLine}");
        }

        /// <summary>
        /// HKLM下指定路径的子项名称。注册表项名不区分大小写，返回大写（Mono的注册表把项名存为小写）
        /// </summary>
        public static List<string> GetRegKey(string path)
        {
            List<string> names = new List<string>();
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
            {
                if (key != null)
                {
                    foreach (string name in key.GetSubKeyNames())
                    {
                        names.Add(name.ToUpper());
                    }
                }
            }
            return names;
        }

        /// <summary>
        /// 读取安装卸载注册目录下子项的值，不存在时返回空串
        /// </summary>
        public static object GetRegistryValue(string subKeyName, string valueName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(UninstallKey + @"\" + subKeyName))
            {
                // For a subkey X this reads HKLM\…\Uninstall\X. A missing key or value yields an
                // empty string, so callers can call ToString on the result without a null check.
                return key?.GetValue(valueName) ?? string.Empty;
            }
        }

        /// <summary>
        /// 本机的服务列表（Mono 没有服务管理器，返回空列表）
        /// </summary>
        public static ServiceController[] GetServices()
        {
            try
            {
                return ServiceController.GetServices();
            }
            catch (NotImplementedException)
            {
                return new ServiceController[0];
            }
        }
    }
}
