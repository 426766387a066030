/*
 * Serves the country demo pages. Most actions load the full list through CountryService and render
 * the view named after the action. PagedGrid, Page and AjaxPaging show one page of the list, and
 * Pills shows the initial groups. More returns a slice of the list as a partial view, and Details
 * returns one country as JSON.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using GridView.Application;
using Mwa.Persistence;
using Mwa.Portobello.Mvc;
using GridView.Models.View;
using PagedList;

namespace GridView.Controllers
{
    public class CountryController : Controller
    {
        private readonly CountryService _service = new CountryService();

        public ActionResult Index()
        {
            return View(new ViewModelBase());
        }

        public ActionResult Grid()
        {
            var vm = _service.GetCountryListViewModel();

            return View(vm);
        }

        public ActionResult Popover()
        {
            var vm = _service.GetCountryListViewModel();

            return View(vm);
        }

        public ActionResult Collapse()
        {
            var vm = _service.GetCountryListViewModel();

            return View(vm);
        }

        public ActionResult Drilldown()
        {
            var vm = _service.GetCountryListViewModel();

            return View(vm);
        }

        public ActionResult Float()
        {
            var vm = _service.GetCountryListViewModel();

            return View(vm);
        }

        public ActionResult HScroll()
        {
            var vm = _service.GetCountryListViewModel();

            return View(vm);
        }

        public ActionResult Pills()
        {
            var vm = _service.GetCountryGroupsViewModel();

            return View(vm);
        }

        /// <summary>
        /// The Bind prefixes read the page number from p and the page size from s, for example
        /// ?p=3&amp;s=20.
        /// </summary>
        public ActionResult PagedGrid([Bind(Prefix = "p")] int pageIndex = 1, [Bind(Prefix = "s")] int pageSize = 20)
        {
            var vm = _service.GetPagedCountryListViewModel(pageIndex, pageSize);
            
            return View(vm);
        }

        public ActionResult Page([Bind(Prefix = "p")] int pageIndex = 1, [Bind(Prefix = "s")] int pageSize = 10)
        {
            var vm = _service.GetPagedCountryListViewModel(pageIndex, pageSize);

            // Each ViewData key matches the name of the partial view that reads it, and both
            // partials come back together in one result.
            ViewData["_CountryGrid"] = vm.CountriesInPage.ToList();
            ViewData["_CountryGridPager"] = vm;

            return new MultipleViewResult(PartialView("_CountryGridPager"), PartialView("_CountryGrid"));
        }

        public ActionResult AjaxPaging()
        {
            var vm = _service.GetPagedCountryListViewModel(1, 10);

            return View(vm);
        }

        public ActionResult OnDemand()
        {
            var vm = _service.GetCountryListViewModel();

            return View(vm);
        }

        public ActionResult OnDemandUl()
        {
            var vm = _service.GetCountryListViewModel();

            return View(vm);
        }

        public ActionResult More(string view, int from, int howMany = 10)
        {
            var vm = _service.GetCountryListViewModel();

            // Renders the partial view named by view with a slice of the full list: from 20 and
            // howMany 10 give the items at zero-based positions 20 to 29.
            return PartialView(view, vm.Countries.Skip(from).Take(howMany).ToList());
        }

        public ActionResult Details([Bind(Prefix = "id")] string code)
        {
            var vm = _service.GetCountryViewModel(code);

            // AllowGet lets the JSON be returned to a GET request, which MVC refuses by default.
            return Json(vm, JsonRequestBehavior.AllowGet);
        }

    }
}
