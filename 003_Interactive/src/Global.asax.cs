namespace Interactive
{
    using System.Web.Mvc;
    using System.Web.Routing;

    /// <summary>
    /// main application handling the router and controller for the application routers
    /// </summary>
    public class Ch14Application : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // Areas are registered before the main routes so that their routes come first in the
            // table.
            AreaRegistration.RegisterAllAreas();

            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
