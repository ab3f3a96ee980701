<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Demo pages</title></head>
<body>
    <h1>Demo pages</h1>
    <ul>
        <li><%: Html.ActionLink("Grid", "Grid") %></li>
        <li><%: Html.ActionLink("Grid with a multi-column drop-down", "MultiColumnDropDown") %></li>
        <li><%: Html.ActionLink("Tab strip", "Tabstrip") %></li>
    </ul>
</body>
</html>
