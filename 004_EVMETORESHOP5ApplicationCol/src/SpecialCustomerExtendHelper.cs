/*
 * Forwards a caller's argument array, by reflection, to an optional patch assembly so that column
 * layouts and model setup can be adjusted per customer. All five public methods follow one
 * sequence: return if the patch file is missing, find the already-loaded assembly by simple name,
 * take the first type whose first interface has a given name, then create an instance and invoke a
 * named method with the array. Four methods look for IGridColumnCtrlExtend and differ only in the
 * method they invoke; the last looks for IModelCreatingUtil. Nothing is cached between calls.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;

namespace EVMETOR.ESHOP5.Application.Col
{
    /// <summary>
    /// 特殊客户扩展辅助类
    /// </summary>
    public class SpecialCustomerExtendHelper
    {
        /// <summary>
        /// Only the file check uses this file name. The loaded-assembly lookup matches the simple
        /// name "EVMETOR.ESHOP5.Patch" separately, so renaming the patch means changing both.
        /// </summary>
        public const string PATCH_DLL = "EVMETOR.ESHOP5.Patch.dll";
        /// <summary>
        /// Recomputed on every read, so each public method checks the file system afresh on each
        /// call; a patch file added or deleted while the process runs is noticed on the next call.
        /// </summary>
        private static string PATCH_DLL_PATH
        {
            // This plain concatenation relies on BaseDirectory ending with a separator, for
            // example giving ...\bin\Patch\EVMETOR.ESHOP5.Patch.dll.
            get { return AppDomain.CurrentDomain.BaseDirectory + @"Patch\" + PATCH_DLL; }  
        }

        /// <summary>
        /// obj is passed straight to MethodInfo.Invoke as the argument list, so its length and
        /// element types must match the plugin method's parameters; a mismatch throws inside the
        /// try and surfaces as the generic exception.
        /// </summary>
        public static void DealDefaultColumns2SpecialCustomer(object[] obj)
        {
            if (!File.Exists(PATCH_DLL_PATH))
            {
                return; //没有插件
            }
            try
            {
                // The file check above is only a gate, because nothing here loads the file. The
                // patch counts as present only if an assembly with this simple name is already
                // loaded in the current AppDomain; with the file on disk but not loaded, the
                // method returns quietly.
                Assembly patchAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "EVMETOR.ESHOP5.Patch");
                if (patchAssembly == null)
                {
                    return; //没有插件
                }

                Type[] types = patchAssembly.GetTypes();

                bool found = false;
                int index = 0;
                for (int i = 0; i < types.Length; i++)
                {
                    // Only the first interface GetInterfaces reports is compared, by simple Name
                    // with no namespace; the loop stops at the first matching type in GetTypes
                    // order, so when several types qualify only that one is used.
                    Type firstInterface = types[i].GetInterfaces().FirstOrDefault();
                    if (firstInterface != null && firstInterface.Name == "IGridColumnCtrlExtend")
                    {
                        found = true;
                        index = i;
                        break;
                    }
                }

                if (found)
                {  
                    // GetMethod by name alone returns null when no public method of that name
                    // exists and throws AmbiguousMatchException when overloads exist; either way
                    // the failure lands in the catch below.
                    MethodInfo m = types[index].GetMethod("DealDefaultColumns2SpecialCustomer");
                    // A new instance is created on every call, which needs a public parameterless
                    // constructor on the plugin type.
                    object o = Activator.CreateInstance(types[index]);
                    m.Invoke(o, obj); //1调用插件类的方法
                }
            }
            catch (Exception ex)
            {
                // Every exception from the lookup, construction or plugin method, including one
                // wrapped in TargetInvocationException, is replaced by this fixed message with no
                // inner exception, so callers cannot see the original cause.
                throw new Exception("客户化加载异常！"); //只抛异常不记日志
            }
        }
        /// <summary>
        /// Same steps as DealDefaultColumns2SpecialCustomer, but invokes the plugin's
        /// DealDefaultPrintColumns2SpecialCustomer.
        /// </summary>
        public static void DealDefaultPrintColumns2SpecialCustomer(object[] obj)
        {
            if (!File.Exists(PATCH_DLL_PATH))
            {
                return; //没有插件
            }
            try
            {
                Assembly patchAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "EVMETOR.ESHOP5.Patch");
                if (patchAssembly == null)
                {
                    return; //没有插件
                }

                Type[] types = patchAssembly.GetTypes();

                bool found = false;
                int index = 0;
                for (int i = 0; i < types.Length; i++)
                {
                    Type firstInterface = types[i].GetInterfaces().FirstOrDefault();
                    if (firstInterface != null && firstInterface.Name == "IGridColumnCtrlExtend")
                    {
                        found = true;
                        index = i;
                        break;
                    }
                }

                if (found)
                {
                    MethodInfo m = types[index].GetMethod("DealDefaultPrintColumns2SpecialCustomer");
                    object o = Activator.CreateInstance(types[index]);
                    m.Invoke(o, obj); //1调用插件类的方法
                }
            }
            catch (Exception ex)
            {
                throw new Exception("客户化加载异常！"); //只抛异常不记日志
            }
        }


        /// <summary>
        /// Same steps again, invoking DealColumns2SpecialCustomer on the matched
        /// IGridColumnCtrlExtend type.
        /// </summary>
        public static void DealColumns2SpecialCustomer(object[] obj)
        {
            if (!File.Exists(PATCH_DLL_PATH))
            {
                return; //没有插件
            }
            try
            {
                Assembly patchAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "EVMETOR.ESHOP5.Patch");
                if (patchAssembly == null)
                {
                    return; //没有插件
                }

                Type[] types = patchAssembly.GetTypes();

                bool found = false;
                int index = 0;
                for (int i = 0; i < types.Length; i++)
                {
                    Type firstInterface = types[i].GetInterfaces().FirstOrDefault();
                    if (firstInterface != null && firstInterface.Name == "IGridColumnCtrlExtend")
                    {
                        found = true;
                        index = i;
                        break;
                    }
                }

                if (found)
                {
                    MethodInfo m = types[index].GetMethod("DealColumns2SpecialCustomer");
                    object o = Activator.CreateInstance(types[index]);
                    m.Invoke(o, obj); //1调用插件类的方法
                }
            }
            catch (Exception ex)
            {
                throw new Exception("客户化加载异常！"); //只抛异常不记日志
            }
        }
        /// <summary>
        /// Same steps, invoking DealPrintColumns2SpecialCustomer; all four column methods pick the
        /// same plugin type and differ only in the method name invoked.
        /// </summary>
        public static void DealPrintColumns2SpecialCustomer(object[] obj)
        {
            if (!File.Exists(PATCH_DLL_PATH))
            {
                return; //没有插件
            }
            try
            {
                Assembly patchAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "EVMETOR.ESHOP5.Patch");
                if (patchAssembly == null)
                {
                    return; //没有插件
                }

                Type[] types = patchAssembly.GetTypes();

                bool found = false;
                int index = 0;
                for (int i = 0; i < types.Length; i++)
                {
                    Type firstInterface = types[i].GetInterfaces().FirstOrDefault();
                    if (firstInterface != null && firstInterface.Name == "IGridColumnCtrlExtend")
                    {
                        found = true;
                        index = i;
                        break;
                    }
                }

                if (found)
                {
                    MethodInfo m = types[index].GetMethod("DealPrintColumns2SpecialCustomer");
                    object o = Activator.CreateInstance(types[index]);
                    m.Invoke(o, obj); //1调用插件类的方法
                }
            }
            catch (Exception ex)
            {
                throw new Exception("客户化加载异常！"); //只抛异常不记日志
            }
        }

        /// <summary>
        /// Differs from the four column methods only in the search: it looks for a type whose first
        /// interface is named IModelCreatingUtil and invokes its OnModelCreating with objs as the
        /// argument list. The file and assembly gates and the error handling are the same.
        /// </summary>
        public static void DealModelExtend2SpecialCustomer(object[] objs)
        {
            if (!File.Exists(PATCH_DLL_PATH))
            {
                return; //没有插件
            }
            try
            {
                Assembly patchAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "EVMETOR.ESHOP5.Patch");
                if (patchAssembly == null)
                {
                    return; //没有插件
                }

                Type[] types = patchAssembly.GetTypes();

                bool found = false;
                int index = 0;
                for (int i = 0; i < types.Length; i++)
                {
                    Type firstInterface = types[i].GetInterfaces().FirstOrDefault();
                    if (firstInterface != null && firstInterface.Name == "IModelCreatingUtil")
                    {
                        found = true;
                        index = i;
                        break;
                    }
                }

                if (found)
                {                 
                    MethodInfo m = types[index].GetMethod("OnModelCreating");
                    object o = Activator.CreateInstance(types[index]);
                    m.Invoke(o, objs); //1调用插件类的方法
                }
            }
            catch (Exception ex)
            {
                throw new Exception("客户化加载异常！"); //只抛异常不记日志
            }
        }
    }
}
