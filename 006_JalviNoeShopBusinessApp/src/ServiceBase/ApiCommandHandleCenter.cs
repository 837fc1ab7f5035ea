/*
 * Routes API requests to handler methods by name. Regist stores each service name's handler type
 * in a static dictionary and registers that type in the object container as transient under the
 * same name. Publish reads service and command from the request and resolves a new handler by that
 * name. It hands the handler the context, calls the public parameterless method named by command
 * through reflection, and returns the result as JSON. A service must be registered before Publish
 * can reach it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Serializing;

namespace JalviNo.eShop.BusinessApp.ServiceBase
{
	public class ApiCommandHandleCenter
	{
		private static readonly Dictionary<string, Type> handleTypeDic = new Dictionary<string, Type>();

		public static void Regist(string service_name, Type handleType)
		{
			// handleType:某个接口的实现方法类型

			try
			{
				// The first type stored for a name stays in the dictionary, yet a later call with
				// that name still registers its type with the container.
				if (!handleTypeDic.ContainsKey(service_name))
				{
					handleTypeDic.Add(service_name, handleType);
				}

				ObjectContainer.RegisterType(handleType, service_name, LifeStyle.Transient);
			}
			catch (Exception)
			{
			}
		}

		public static string Publish(BusinessContext context)
		{
			var service = context.GetRequestValue("service", "");
			var command = context.GetRequestValue("command", "");

			var jsonSerializer = ObjectContainer.Resolve<IJsonSerializer>();

			if (string.IsNullOrEmpty(service))
			{
				throw new Exception($"请求参数缺失 !service:{service}");
			}

			if (string.IsNullOrEmpty(command))
			{
				throw new Exception($"请求参数缺失 !command:{command}");
			}

			if (!handleTypeDic.ContainsKey(service))
			{
				throw new Exception($"未找到实现方法!command:{service}");
			}

			var handleType = handleTypeDic[service];

			var handlerInstance = ObjectContainer.ResolveNamed(service, handleType);

			var handle = handlerInstance as IBusinessContext;
			handle.context = context;

			// Matches only public methods, static or instance, that take no parameters, so a
			// command naming a method with arguments is not found.
			var method = handleType.GetMethod(command, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static, null, Type.EmptyTypes, null);

			// Rejects a missing method, methods declared on object such as ToString, property
			// accessors and other special-name methods, and open generic methods.
			if (method == null || method.DeclaringType == typeof(object) || method.IsSpecialName || method.ContainsGenericParameters)
			{
				throw new MissingMethodException(handleType.FullName, command);
			}

			// A static method is invoked with no target; an instance method runs on the handler
			// resolved for this request.
			var reValue = method.Invoke(method.IsStatic ? null : handlerInstance, null);

			return jsonSerializer.Serialize(reValue);
		}
	}
}
