using System.Web;
using System.Web.Http;

namespace Jalvino.eShop.TakeOutApi
{
    /// <summary>
    /// 站点启动：注册 Web API 路由
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
