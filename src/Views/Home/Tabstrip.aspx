<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Tab strip</title></head>
<body>
    <div id="tabs"><button>First</button><button>Second</button><button>Third</button></div>
    <div class="panel">Content of the first tab.</div>
    <div class="panel">Content of the second tab.</div>
    <div class="panel">Content of the third tab.</div>
    <script>
        var panels = document.querySelectorAll(".panel");
        function show(index) { panels.forEach((panel, i) => panel.hidden = i != index); }
        document.querySelectorAll("#tabs button").forEach((tab, i) => tab.onclick = () => show(i));
        show(0);
    </script>
</body>
</html>
