/*
 * Serves the Home pages and builds their data as in-memory lists on each request, so nothing
 * persists between calls. The plain actions return a default or named view. SelectWikiSites and
 * _SelectExampleList wrap their lists in a Telerik GridModel for the grid views, and
 * GetWikiPagesAsJson returns the page list as JSON.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using TelerikMvcAspxApp.Models;

namespace TelerikMvcAspxApp.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult MultiColumnDropDown()
        {
            // Renders the GridWithDropDown view rather than a view named after this action.
            return View("GridWithDropDown");
        }

        [GridAction]
        public ActionResult SelectWikiSites()
        {
            // Six sites with Ids 1 to 6, all with WikiPageId 1, which is the Id of the first page
            // GetWikiPageList returns.
            List<WikiSites> siteList = new List<WikiSites>();
            siteList.Add(new WikiSites { Id = 1, SiteName = "wikiSite 1",WikiPageId=1,PageTitle="Telerik MVC 1" });
            siteList.Add(new WikiSites { Id = 2, SiteName = "wikiSite 2", WikiPageId=1,PageTitle="Telerik MVC 2" });
            siteList.Add(new WikiSites { Id = 3, SiteName = "wikiSite 3", WikiPageId=1, PageTitle="Telerik MVC 3"});
            siteList.Add(new WikiSites { Id = 4, SiteName = "wikiSite 4", WikiPageId=1, PageTitle="Telerik MVC 4"});
            siteList.Add(new WikiSites { Id = 5, SiteName = "wikiSite 5", WikiPageId=1, PageTitle="Telerik MVC 5"});
            siteList.Add(new WikiSites { Id = 6, SiteName = "wikiSite 6", WikiPageId=1, PageTitle="Telerik MVC 6"});
            return View(new GridModel(siteList));
        }

        public JsonResult GetWikiPagesAsJson()
        {
            // AllowGet is needed because MVC refuses to return a JSON result to a GET request by
            // default and throws instead.
            return Json(GetWikiPageList(),JsonRequestBehavior.AllowGet);
        }

        private IList<WikiPage> GetWikiPageList()
        {
            IList<WikiPage> pageList = new List<WikiPage>();
            pageList.Add(new WikiPage { Id=1, Title="Telerik MVC 1",PageViews=100});
            pageList.Add(new WikiPage { Id =2, Title = "Telerik MVC 2", PageViews = 200 });
            return pageList;
        }


        public ActionResult Grid() {
            return View("Grid");
        }

        [GridAction]
        public ActionResult _SelectExampleList()
        {
            // Same pattern as SelectWikiSites, with rows taken from GetExampleList.
            return View(new GridModel(GetExampleList()));
        }

        public List<ExampleModel> GetExampleList()
        {
            // Builds three rows, with IDs 1, 1 and 2 and the same field text, anew on each call.
            List<ExampleModel> exampleList = new List<ExampleModel>();

            exampleList.Add(new ExampleModel() { ID = 1, Field1 = "Test Field1", Field2 = "Test Field2" });

            exampleList.Add(new ExampleModel() { ID = 1, Field1 = "Test Field1", Field2 = "Test Field2" });

            exampleList.Add(new ExampleModel() { ID = 2, Field1 = "Test Field1", Field2 = "Test Field2" });

            return exampleList;
        }

        public ActionResult Tabstrip()
        {
            return View("Tabstrip");
        }
    }
}
