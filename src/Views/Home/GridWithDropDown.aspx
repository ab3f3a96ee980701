<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<WikiSites>" %>
<!DOCTYPE html>
<html>
<head>
    <title>Wiki sites</title>
    <script src="<%: Url.Content("~/Scripts/grid.js") %>"></script>
</head>
<body>
    <div id="wikiPageEditor" hidden><%: Html.EditorFor(m => m.WikiPageId) %></div>
    <table id="sites" border="1">
        <thead><tr><th>Id</th><th>SiteName</th><th>PageTitle</th><th>WikiPageId</th></tr></thead>
        <tbody></tbody>
    </table>
    <script>
        // One rendering of the editor serves every row, set at the row's WikiPageId.
        var editor = document.querySelector("#wikiPageEditor select");
        editor.loaded.then(() => loadGrid("sites", "<%: Url.Action("SelectWikiSites") %>", (cell, name, item) => {
            if (name != "WikiPageId") return false;
            cell.appendChild(editor.cloneNode(true)).value = item.WikiPageId;
            return true;
        }));
    </script>
</body>
</html>
