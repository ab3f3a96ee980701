// Stand-in for Telerik.Web.Mvc, which no registry here serves: only the members this app calls.
using System.Collections;
using System.Linq;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    /// <summary>
    /// The rows of a grid and their count, as the grid's ajax data.
    /// </summary>
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
            Total = data.Cast<object>().Count();
        }

        public IEnumerable Data { get; set; }

        public int Total { get; set; }
    }

    /// <summary>
    /// Turns an action's view result whose model is a GridModel into that model as JSON.
    /// </summary>
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            ViewResultBase result = filterContext.Result as ViewResultBase;
            if (result != null && result.ViewData.Model is GridModel)
            {
                filterContext.Result = new JsonResult { Data = result.ViewData.Model };
            }
        }
    }
}
