using System.Web.Mvc;
using System.Web.Routing;

namespace GridView
{
    public class RouteConfig
    {
        /// <summary>
        /// {id} is the country code of Country/Details.
        /// </summary>
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
