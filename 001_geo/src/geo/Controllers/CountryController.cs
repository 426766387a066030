/*
 * Returns the countries matching the q parameter, as XML when x is true and otherwise as JSON,
 * with AllP giving a JSONP form. GET is allowed and the JSON length limit is lifted.
 */
using System.Text;
using System.Web.Mvc;
using geo.Application;
using Interactive.Application.Formatters;
using Mwa.Portobello.Mvc;

namespace geo.Controllers {
	public class CountryController : Controller {
		readonly CountryService _countryService = new CountryService ();

		public ActionResult All ([Bind (Prefix = "q")] string initial = "", [Bind (Prefix = "x")] bool formatXml = false)
		{
			var viewModel = _countryService.GetCountryListViewModel (initial);

			if (formatXml)
				return Content (new CountriesXmlFormatter ().Serialize (viewModel.Countries), "text/xml");

			return new JsonResult { MaxJsonLength = int.MaxValue, Data = viewModel, ContentEncoding = Encoding.UTF8, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
		}

		public JsonpResult AllP ([Bind (Prefix = "q")] string initial = "")
		{
			var viewModel = _countryService.GetCountryListViewModel (initial);
			return new JsonpResult { MaxJsonLength = int.MaxValue, Data = viewModel, ContentEncoding = Encoding.UTF8, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
		}

	}
}
