using System.Web.Http;

namespace Jalvino.eShop.TakeOutApi
{
    /// <summary>
    /// Web API 路由：api/{controller}/{action}/{id}，action 即方法名
    /// </summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
