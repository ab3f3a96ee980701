<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Grid</title>
    <script src="<%: Url.Content("~/Scripts/grid.js") %>"></script>
</head>
<body>
    <table id="examples" border="1">
        <thead><tr><th>ID</th><th>Field1</th><th>Field2</th></tr></thead>
        <tbody></tbody>
    </table>
    <script>loadGrid("examples", "<%: Url.Action("_SelectExampleList") %>");</script>
</body>
</html>
