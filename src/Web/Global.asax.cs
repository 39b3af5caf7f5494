using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace project2
{
    // The application's start: Web API and MVC routes, global filters. Controllers are created
    // through Ninject (App_Start/NinjectWebCommon, run before this by WebActivatorEx).
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            WebApiConfig.Register(GlobalConfiguration.Configuration);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
