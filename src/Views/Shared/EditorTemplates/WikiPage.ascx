<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<int?>" %>
<%-- Multi-column drop-down of the wiki pages: valued by Id, showing Title and PageViews side by side. --%>
<select name="<%: ViewData.TemplateInfo.HtmlFieldPrefix %>" style="font-family: monospace"></select>
<script>
    (function (select) {
        select.loaded = fetch("<%: Url.Action("GetWikiPagesAsJson", "Home") %>").then(response => response.json()).then(pages => {
            pages.forEach(page => select.add(new Option(page.Title.padEnd(16, "\u00a0") + page.PageViews, page.Id)));
            select.value = "<%: Model %>";
        });
    })(document.currentScript.previousElementSibling);
</script>
