using System.Web.Mvc;

namespace Mwa.Portobello.Mvc
{
    /// <summary>
    /// Renders the given views one after another into one response, with Separator between them,
    /// so that a script can split the answer into its parts.
    /// </summary>
    public class MultipleViewResult : ActionResult
    {
        public const string Separator = "<!--MultipleViewResult-->";

        private readonly ViewResultBase[] _views;

        public MultipleViewResult(params ViewResultBase[] views)
        {
            _views = views;
        }

        public override void ExecuteResult(ControllerContext context)
        {
            for (var i = 0; i < _views.Length; i++)
            {
                if (i > 0)
                    context.HttpContext.Response.Write(Separator);
                _views[i].ExecuteResult(context);
            }
        }
    }
}
