/*
 * Renders the home page with the view model from HomeService; the view is chosen by the action
 * name, Index.
 */
using System;
using System.Web.Mvc;
using GridView.Application;
using Mwa.Persistence;
using Mwa.Portobello.Mvc;

namespace GridView.Controllers
{
    public class HomeController : Controller
    {
        private readonly HomeService _service = new HomeService();

        public ActionResult Index()
        {
            var vm = _service.GetHomeViewModel();
            return View(vm);
        }

    }
}
