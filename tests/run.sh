#!/bin/sh
# End-to-end: starts the site with run.sh, checks each job over HTTP, then stops it.
cd "$(dirname "$0")/.."
site=http://127.0.0.1:8080
log=$(mktemp)
./run.sh > "$log" 2>&1 & server=$!
for i in $(seq 120); do curl -sf -o /dev/null $site/ && break; sleep 1; done
pass=0 fail=0
check() { if [ $? = 0 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAILED: $1"; fi; }

entry() { echo "{\"Id\":$1,\"Name\":\"$2\",\"ParentId\":$3,\"Expanded\":true,\"HasChild\":true,\"IdInstalacion\":1,\"IsParado\":$4,\"IsEquipo\":$5,\"IsSubinstalacion\":false}"; }
[ "$(curl -sf "$site/Home/GetInstalacionesTreeView?idInstalacion=7")" = "[$(entry 1 Padre null false false),$(entry 2 Activo 1 false true),$(entry 3 Activo 1 true true),$(entry 4 Activo 1 true true)]" ]
check "J1 tree JSON"

chromium --headless --no-sandbox --disable-gpu --disable-background-networking --disable-component-update --disable-sync --no-first-run \
    --user-data-dir="$(mktemp -d)" --virtual-time-budget=10000 --dump-dom $site/ 2>/dev/null |
    grep -qF '<li>Padre<ul><li>Activo<ul></ul></li><li>Activo (parado)<ul></ul></li><li>Activo (parado)<ul></ul></li></ul></li>'
check "J2 tree page"

case "$(curl -s -w ' %{http_code}' $site/Home/GetInstalacionesTreeView)" in
    *"An error occurred while processing your request."*" 500") true ;; *) false ;; esac
check "J3 Error view"

grep -q "ApplicationCookie, login path /Account/Login" "$log" && grep -q "ExternalCookie" "$log"
check "J4 sign-in cookies registered at start"

kill $server; wait $server
echo "$pass passed, $fail failed"
[ $fail = 0 ]
