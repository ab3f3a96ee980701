/*
 * Sets up the MVC application at start by registering areas, then the global error filter, then
 * routes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace TelerikMvcAspxApp
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handlers skip routing, so they reach their handlers instead of a
            // controller.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

        // With these defaults, "/" runs Home/Index and "/Home/Grid" runs Grid with no id.
        routes.MapRoute(
                "Default",                                              // Route name
                "{controller}/{action}/{id}",                           // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional }  // Parameter defaults
                );
        }

        protected void Application_Start()
        {
            // Area routes are added first, so they match before the default route.
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
