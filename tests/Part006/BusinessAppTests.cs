/*
 * Tests command dispatch. A handler type is registered under a service name, and Publish reads
 * "service" and "command" from a BusinessContext, runs the matching method on a handler that can
 * read that context, and returns the result as JSON from the IJsonSerializer registered in
 * ObjectContainer. The constructor runs before each test, so every test has both registrations.
 */
using System;
using System.Reflection;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Serializing;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Part006
{
    public class SampleHandler : IBusinessContext
    {
        public BusinessContext context { get; set; }

        public object Sum()
        {
            // A missing or unconvertible value becomes 0, so the sum is always a number.
            return new { total = context.GetRequestValue("a", 0) + context.GetRequestValue("b", 0) };
        }
    }

    public class BusinessAppTests
    {
        public BusinessAppTests()
        {
            ObjectContainer.RegisterInstance<IJsonSerializer>(new NewtonsoftJsonSerializer());
            ApiCommandHandleCenter.Regist("sample", typeof(SampleHandler));
        }

        private static BusinessContext Request(string service, string command)
        {
            var context = new BusinessContext();
            context.SaveAdd("service", service);
            context.SaveAdd("command", command);
            return context;
        }

        [Fact]
        public void Publish_runs_the_named_command_and_returns_json()
        {
            var context = Request("sample", "Sum");
            context.SaveAdd("a", "2");
            // b is a JSON token rather than a string, and both forms convert, giving 2 + 5 = 7.
            context.SaveAdd("b", JToken.FromObject(5));
            Assert.Equal("{\"total\":7}", ApiCommandHandleCenter.Publish(context));
        }

        [Fact]
        public void Publish_refuses_unknown_service_and_command()
        {
            Assert.Contains("未找到实现方法", Assert.Throws<Exception>(() => ApiCommandHandleCenter.Publish(Request("nothing", "Sum"))).Message);
            // Command names match case-sensitively, so "sum" finds no method and surfaces
            // MissingMethodException.
            Assert.Throws<MissingMethodException>(() => ApiCommandHandleCenter.Publish(Request("sample", "sum")));
            Assert.Contains("command", Assert.Throws<Exception>(() => ApiCommandHandleCenter.Publish(Request("sample", ""))).Message);
        }

        [Fact]
        public void GetRequestValue_converts_with_defaults()
        {
            var context = new BusinessContext();
            context.SaveAdd("n", "12");
            context.SaveAdd("n", "13");
            context.SaveAdd("bad", "x");
            context.SaveAdd("flag", "TRUE");
            context.SaveAdd("day", "2026-01-02");
            context.SaveAdd("list", JArray.Parse("[1,2,3]"));
            // When a key is saved twice the later value wins, so n reads as 13.
            Assert.Equal(13, context.GetRequestValue("n", 0));
            // An unconvertible value falls back to the default instead of throwing.
            Assert.Equal(9, context.GetRequestValue("bad", 9));
            Assert.Equal(4.5m, context.GetRequestValue("missing", 4.5m));
            Assert.True(context.GetRequestValue("flag", false));
            Assert.Equal(new DateTime(2026, 1, 2), context.GetRequestValue("day", DateTime.MinValue));
            Assert.Equal(new[] { 1, 2, 3 }, context.GetRequestValue<int[]>("list"));
            // A missing key with no default gives null for an array type.
            Assert.Null(context.GetRequestValue<int[]>("missing"));
        }
    }
}
