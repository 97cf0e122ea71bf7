/*
 * Builds a sample display model holding a JavaScript snippet, then copies its brush string and
 * code text into ViewData for the Index view to render.
 */
using MvcApplication1.Models;
using System.Web.Mvc;

namespace MvcApplication1.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            DisplayData data = new DisplayData { Type = DisplayType.JsScript, DisplayCode = "function foo()\r\n{\r\n    //This is the javascript function!\r\n}" };
            ViewData["TypeString"] = data.TypeString;
            ViewData["DisplayCode"] = data.DisplayCode;
            return View();
        }
    }
}
