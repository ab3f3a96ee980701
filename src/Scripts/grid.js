// Loads a grid's rows by POST from a [GridAction] url and adds them to the table, one cell per
// header, holding the item's value under the header's name unless fillCell fills the cell.
function loadGrid(tableId, url, fillCell) {
    var table = document.getElementById(tableId);
    var names = Array.from(table.tHead.rows[0].cells, th => th.textContent);
    return fetch(url, { method: "POST" }).then(response => response.json()).then(grid => grid.Data.forEach(item => {
        var row = table.tBodies[0].insertRow();
        names.forEach(name => {
            var cell = row.insertCell();
            if (!(fillCell && fillCell(cell, name, item))) cell.textContent = item[name];
        });
    }));
}
