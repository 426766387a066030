/*
 * Serves three demo pages, Json, Cors and Binding. Each one asks HomeService for a new base view
 * model and renders it with the view that MVC picks from the action name.
 */
namespace Interactive.Controllers
{
    using Interactive.Application;
    using System.Web.Mvc;

    /// <summary>
    /// Demo controller handles the demo sections Json, Cors and Binding.
    /// </summary>
    public class DemoController : Controller
    {
        #region Fields
        /// <summary>
        /// Each controller instance creates its own HomeService.
        /// </summary>
        private readonly HomeService _homeService = new HomeService();
        #endregion

        #region Actions
        public ActionResult Json()
        {
            var viewModel = _homeService.GetHomeViewModel();
            return View(viewModel);
        }

        public ActionResult Cors()
        {
            var viewModel = _homeService.GetHomeViewModel();
            return View(viewModel);
        }

        public ActionResult Binding()
        {
            var viewModel = _homeService.GetHomeViewModel();
            return View(viewModel);
        }
        #endregion
    }
}
