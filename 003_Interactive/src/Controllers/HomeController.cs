namespace Interactive.Controllers
{
    using Interactive.Application;
    using System.Web.Mvc;

    /// <summary>
    /// Home controller is used to show the homepage with associated links onthe _Layout
    /// </summary>
    public class HomeController : Controller
    {
        #region Fields
        private readonly HomeService _homeService = new HomeService();
        #endregion

        /// <summary>
        /// Renders the home page, whose links come from the shared layout.
        /// </summary>
        public ActionResult Index()
        {
            var viewModel = _homeService.GetHomeViewModel();
            return View(viewModel);
        }
    }
}
