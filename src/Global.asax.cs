/*
 * Configures the web application once at startup by registering Web API settings, adding global
 * MVC filters and then mapping the default controller/action/id route.
 */
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcApplication1
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            // A request for the site root goes to Home's index action, and the id segment may be
            // left out.
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "index", id = UrlParameter.Optional });
        }
    }
}
