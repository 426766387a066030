namespace Interactive.Controllers
{
    using Interactive.Application;
    using Interactive.Application.Formatters;
    using Mwa.Portobello.Mvc;
    using System.Text;
    using System.Web.Mvc;

    /// <summary>
    /// Json controller handles all respones return as base Json
    /// </summary>
    public class JsonController : Controller
    {
        #region Fields
        private readonly CountryService _countryService = new CountryService();
        #endregion

        #region Actions
        /// <summary>
        /// The query string keys are "q" for the starting letter and "x" for XML output. With both
        /// absent, every country is returned as JSON.
        /// </summary>
        public ActionResult Countries([Bind(Prefix = "q")]string initial = "", [Bind(Prefix = "x")]bool formatXml = false)
        {
            var viewModel = _countryService.GetCountryListViewModel(initial);

            if (formatXml)
            {
                // Format as xml. The XML goes out as text/xml content, not through JsonResult.
                return Content(new CountriesXmlFormatter().Serialize(viewModel.Countries), "text/xml");
            }

            // Implicitly turn the result into a JSON string.
            return new JsonResult
            {
                MaxJsonLength = int.MaxValue,
                Data = viewModel,
                ContentEncoding = Encoding.UTF8,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }

        /// <summary>
        /// Countries return json 
        /// </summary>
        /// <param name="initial">Leave empty as to get all</param>
        /// <returns></returns>
        public JsonpResult CountriesP([Bind(Prefix = "q")]string initial = "")
        {
            var viewModel = _countryService.GetCountryListViewModel(initial);

            // Implicitly turn the result into a JSON string.
            return new JsonpResult()
            {
                MaxJsonLength = int.MaxValue,
                Data = viewModel,
                ContentEncoding = Encoding.UTF8,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }
        #endregion
    }
}
