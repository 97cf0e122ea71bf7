/*
 * Checks that the home page gives its view a brush string and code, that Web API routes match
 * api/values with and without an id, and that the one global filter renders the Error view for an
 * action exception. Each test builds its own configuration rather than using global state.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using MvcApplication1;
using MvcApplication1.Controllers;
using MvcApplication1.Models;
using Xunit;

public class JobTests
{
    [Fact]
    public void HomeIndexHandsTheViewTheBrushAndTheCode()
    {
        var result = (ViewResult)new HomeController().Index();
        Assert.Equal("brush: js", result.ViewData["TypeString"]);
        Assert.StartsWith("function foo()", (string)result.ViewData["DisplayCode"]);
        // Setting Type to JsScript and then back to Default must leave TypeString null, so the
        // string follows the current type.
        var data = new DisplayData { Type = DisplayType.JsScript };
        data.Type = DisplayType.Default;
        Assert.Null(data.TypeString);
    }

    [Fact]
    public void ApiRouteMatchesWithAndWithoutId()
    {
        var config = new HttpConfiguration();
        WebApiConfig.Register(config);
        // The id segment is optional, so the URL without it must still resolve to the values
        // controller.
        var list = config.Routes.GetRouteData(new HttpRequestMessage(HttpMethod.Get, "http://localhost/api/values"));
        var item = config.Routes.GetRouteData(new HttpRequestMessage(HttpMethod.Get, "http://localhost/api/values/5"));
        Assert.Equal("values", list.Values["controller"]);
        Assert.Equal("values", item.Values["controller"]);
        Assert.Equal("5", item.Values["id"]);
    }

    [Fact]
    public void ActionExceptionRendersTheErrorView()
    {
        var filters = new GlobalFilterCollection();
        FilterConfig.RegisterGlobalFilters(filters);
        var routeData = new RouteData { Values = { { "controller", "Home" }, { "action", "Index" } } };
        var context = new ExceptionContext(new ControllerContext(new CustomErrorsContext(), routeData, new HomeController()), new Exception());
        ((IExceptionFilter)Assert.Single(filters).Instance).OnException(context);
        Assert.Equal("Error", ((ViewResult)context.Result).ViewName);
    }

    /// <summary>
    /// Overrides only what the filter test needs: custom errors reported as enabled, and a response
    /// whose output is discarded.
    /// </summary>
    private class CustomErrorsContext : HttpContextBase
    {
        public override bool IsCustomErrorEnabled
        {
            get { return true; }
        }

        public override HttpResponseBase Response
        {
            get { return new HttpResponseWrapper(new HttpResponse(TextWriter.Null)); }
        }
    }
}
