#!/usr/bin/env bash
# Starts the app with start.sh, checks each page and its data over HTTP and in headless Chromium, then stops it.
cd "$(dirname "$0")/.."
log=$(mktemp)
bash start.sh > "$log" 2>&1 &
app=$!
trap 'kill $app' EXIT
base=http://127.0.0.1:8080
until curl -sf -m 120 -o /dev/null $base/; do
    kill -0 $app 2>/dev/null || { cat "$log"; echo "0 passed, 1 failed"; exit 1; }
    sleep 1
done
passed=0 failed=0
# check NAME COUNT PATTERN TEXT: the extended regex PATTERN stands COUNT times in TEXT.
check() {
    if [ "$(grep -o -E -- "$3" <<< "$4" | wc -l)" -eq "$2" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
dom() {
    chromium --headless --no-sandbox --disable-gpu --disable-quic --no-first-run --disable-background-networking \
        --disable-component-update --disable-sync --user-data-dir="$(mktemp -d)" --virtual-time-budget=5000 --dump-dom "$base$1" 2>/dev/null
}
check "home page links the three demo pages" 3 'href="/Home/(Grid|MultiColumnDropDown|Tabstrip)"' "$(curl -s $base/)"
check "example grid data: 3 rows and their total" 1 \
    '^\{"Data":\[(\{"ID":[12],"Field1":"Test Field1","Field2":"Test Field2"\},?){3}\],"Total":3\}$' "$(curl -s -X POST $base/Home/_SelectExampleList)"
check "wiki sites grid data: 6 sites and their total" 1 \
    '^\{"Data":\[(\{"Id":[1-6],"SiteName":"wikiSite [1-6]","WikiPageId":1,"PageTitle":"Telerik MVC [1-6]"\},?){6}\],"Total":6\}$' \
    "$(curl -s -X POST $base/Home/SelectWikiSites)"
check "wiki pages as JSON by GET" 1 \
    '^\[\{"Id":1,"Title":"Telerik MVC 1","PageViews":100\},\{"Id":2,"Title":"Telerik MVC 2","PageViews":200\}\]$' "$(curl -s $base/Home/GetWikiPagesAsJson)"
check "grid data by GET is refused with the Error view" 1 'an error occurred.*500' \
    "$(curl -s -w '%{http_code}' $base/Home/SelectWikiSites | tr -d '\n')"
check "Grid page shows the 3 example rows" 3 '<tr><td>[12]</td><td>Test Field1</td><td>Test Field2</td></tr>' "$(dom /Home/Grid)"
check "MultiColumnDropDown page shows 6 sites, each with both wiki pages" 6 \
    '<tr><td>[1-6]</td><td>wikiSite [1-6]</td><td>Telerik MVC [1-6]</td><td><select name="WikiPageId"[^>]*><option value="1">Telerik MVC 1(&nbsp;)+100</option><option value="2">Telerik MVC 2(&nbsp;)+200</option></select>' \
    "$(dom /Home/MultiColumnDropDown)"
check "Tabstrip page shows the first of 3 panels" 1 '<button>First</button><button>Second</button><button>Third</button>.*<div class="panel">.*(<div class="panel" hidden="">.*){2}' \
    "$(dom /Home/Tabstrip | tr -d '\n')"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
