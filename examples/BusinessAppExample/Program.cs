/*
 * Runs one business command from the command line and prints its result. It first registers a JSON
 * serializer and the EchoHandler type under the service name "echo". Each name=value argument then
 * becomes an entry in a new BusinessContext, and the dispatch center publishes that context. Both
 * registrations are made before the context is published.
 */
using System;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Serializing;

namespace BusinessAppExample
{
    /// <summary>
    /// 示例处理类：回显请求参数
    /// </summary>
    public class EchoHandler : IBusinessContext
    {
        public BusinessContext context { get; set; }

        public object Hello()
        {
            // Each value falls back to its default when the request lacks it. With no arguments
            // beyond service and command, the result is name "world" and qty 1.
            return new { name = context.GetRequestValue("name", "world"), qty = context.GetRequestValue("qty", 1) };
        }
    }

    /// <summary>
    /// 宿主的工作：注册序列化和处理类，按命令行填写请求上下文，然后发布
    /// 用法: BusinessAppExample.exe service=echo command=Hello name=Tom qty=3
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            ObjectContainer.RegisterInstance<IJsonSerializer>(new NewtonsoftJsonSerializer());
            ApiCommandHandleCenter.Regist("echo", typeof(EchoHandler));

            var context = new BusinessContext();
            foreach (var arg in args)
            {
                // The split keeps at most two parts, so an '=' inside the value survives:
                // "name=a=b" stores name as "a=b". An argument with no '=' is stored with an empty
                // value.
                var kv = arg.Split(new[] { '=' }, 2);
                context.SaveAdd(kv[0], kv.Length > 1 ? kv[1] : "");
            }
            try
            {
                Console.WriteLine(ApiCommandHandleCenter.Publish(context));
                return 0;
            }
            catch (Exception ex)
            {
                // Shows the inner exception's message when there is one, then exits with 1.
                Console.WriteLine((ex.InnerException ?? ex).Message);
                return 1;
            }
        }
    }
}
