using System;
using System.Collections.Generic;

namespace JalviNo.eShop.FrameWorkLib.Components
{
    /// <summary>
    /// 对象容器：按服务名注册实现类型，宿主注册服务实例
    /// </summary>
    public static class ObjectContainer
    {
        private static readonly Dictionary<string, Type> namedTypes = new Dictionary<string, Type>();
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        /// <summary>
        /// 按服务名注册实现类型
        /// </summary>
        public static void RegisterType(Type implementationType, string serviceName, LifeStyle life)
        {
            lock (namedTypes)
            {
                namedTypes[serviceName] = implementationType;
            }
        }

        /// <summary>
        /// 注册服务实例（由宿主在启动时调用）
        /// </summary>
        public static void RegisterInstance<T>(T instance)
        {
            lock (instances)
            {
                instances[typeof(T)] = instance;
            }
        }

        /// <summary>
        /// 解析服务实例
        /// </summary>
        public static T Resolve<T>()
        {
            lock (instances)
            {
                if (!instances.TryGetValue(typeof(T), out var instance))
                {
                    throw new InvalidOperationException($"未注册服务:{typeof(T).FullName}");
                }
                return (T)instance;
            }
        }

        /// <summary>
        /// 按服务名解析（每次创建新实例）
        /// </summary>
        public static object ResolveNamed(string serviceName, Type serviceType)
        {
            Type implementationType;
            lock (namedTypes)
            {
                if (!namedTypes.TryGetValue(serviceName, out implementationType))
                {
                    throw new InvalidOperationException($"未注册服务:{serviceName}");
                }
            }
            return Activator.CreateInstance(implementationType);
        }
    }
}
