/*
 * On application start, registers all MVC areas and then the application's routes in the global
 * route table.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace GridView
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
