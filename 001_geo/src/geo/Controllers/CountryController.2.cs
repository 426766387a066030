namespace Geo.Controllers {
    using System.Text;
    using System.Web.Mvc;
    using Application;
    using Interactive.Application.Formatters;
    using Norteza.Portobello.Mvc;

    public class CountryController : Controller {
        readonly CountryService _countryService = new CountryService();

        public ActionResult All(
            [Bind(Prefix = "q")] string initial = "",
            [Bind(Prefix = "x")] bool formatXml = false) {
            var viewModel = _countryService.GetCountryListViewModel(initial);

            if (formatXml) {
                var formatter = new CountriesXmlFormatter();
                return Content(formatter.Serialize(viewModel.Countries), "text/xml");
            }

            // MaxJsonLength is raised so a large country list does not exceed the serializer's
            // default limit.
            return new JsonResult {
                MaxJsonLength = int.MaxValue,
                Data = viewModel,
                ContentEncoding = Encoding.UTF8,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }

        /// <summary>
        /// Same data as All, but for cross-site script callers, with no XML option.
        /// </summary>
        public JsonpResult AllP(
            [Bind(Prefix = "q")] string initial = "") {
            var viewModel = _countryService.GetCountryListViewModel(initial);

            return new JsonpResult {
                MaxJsonLength = int.MaxValue,
                Data = viewModel,
                ContentEncoding = Encoding.UTF8,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }
    }
}
