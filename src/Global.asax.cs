using System.Web.Mvc;
using System.Web.Routing;
using onlineWingStore.Controllers;
using onlineWingStore.Models;

namespace onlineWingStore
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            // HomeController takes its repository in its constructor; every other type is made by MVC's defaults.
            DependencyResolver.SetResolver(type => type == typeof(HomeController) ? new HomeController(new HomeRepository()) : null, type => new object[0]);
        }
    }
}
