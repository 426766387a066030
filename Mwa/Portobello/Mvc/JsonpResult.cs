using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace Mwa.Portobello.Mvc
{
    /// <summary>
    /// JSON for cross-site script callers: the data is written as JavaScript that calls the
    /// function named by the request's callback query value.
    /// </summary>
    public class JsonpResult : JsonResult
    {
        public override void ExecuteResult(ControllerContext context)
        {
            var response = context.HttpContext.Response;
            response.ContentType = "application/javascript";
            if (ContentEncoding != null)
                response.ContentEncoding = ContentEncoding;

            var serializer = new JavaScriptSerializer();
            if (MaxJsonLength.HasValue)
                serializer.MaxJsonLength = MaxJsonLength.Value;

            response.Write(string.Format("{0}({1})", context.HttpContext.Request.QueryString["callback"], serializer.Serialize(Data)));
        }
    }
}
