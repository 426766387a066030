/*
 * At startup, registers routes and display modes, then builds the cloud client kept in the static
 * WurflContext, which the service and the request extensions share.
 */
using ScientiaMobile.WurflCloud;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;

namespace Multi
{
    public class MvcApplication : HttpApplication
    {
        public static CloudClientManager WurflContext;

        #region Methods
        protected void Application_Start()
        {
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            DisplayConfig.RegisterDisplayModes(DisplayModeProvider.Instance.Modes);

            WurflContext = WurflConfig.Initialize();
        }
        #endregion
    }
}
