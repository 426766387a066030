/*
 * Registers all MVC areas and then the application routes into the global route table when the
 * application starts.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace geo {
	public class MvcApplication : System.Web.HttpApplication {

		protected void Application_Start ()
		{
			AreaRegistration.RegisterAllAreas ();

			RouteConfig.RegisterRoutes (RouteTable.Routes);
		}
	}
}
