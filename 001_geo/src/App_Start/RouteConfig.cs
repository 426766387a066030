using System.Web.Mvc;
using System.Web.Routing;

namespace geo {
	public class RouteConfig {
		public static void RegisterRoutes (RouteCollection routes)
		{
			routes.MapRoute (
				name: "Default",
				url: "{controller}/{action}/{id}",
				defaults: new { id = UrlParameter.Optional }
			);
		}
	}
}
