/*
 * Serves the home page by looking up the requesting device through WurflService and passing the
 * result to the Index view.
 */
using System.Web.Mvc;
using Multi.Application;

namespace Multi.Controllers
{
    public class HomeController : Controller
    {
        #region Fields
        private readonly WurflService _service = new WurflService();
        #endregion

        #region Methods
        public ActionResult Index()
        {
            DeviceInfoViewModel viewModel = _service.GetDataByRequest(HttpContext);

            return View(viewModel);
        }
        #endregion
    }
}
