#!/usr/bin/env bash
# Starts the service and calls it as a caller would.
cd "$(dirname "$0")"
./start.sh >run.log 2>&1 || { cat run.log; exit 1; }
url=http://127.0.0.1:8080/Service1.svc/ESB_DoGroupQuickquote
core=$(sed -n 's/.*"endpoint_Url" value="\([^"]*\)".*/\1/p' src/Web.config)
passed=0 failed=0
check() {
    [ "$2" = "$3" ] && passed=$((passed + 1)) || { failed=$((failed + 1)); printf 'FAIL %s: %s\n' "$1" "$2"; }
}
sql() { mariadb -N DorneNia -e "$1"; }
# POSTs $1, then checks the status and the two new log rows, each with reply $4
post() {
    last=$(sql 'SELECT MAX(Id) FROM ServiceLog')
    reply=$(curl -s -w '\n%{http_code}' -H 'Content-Type: application/json' -d "$1" $url)
    check "$2 status" "${reply##*$'\n'}" $3
    check "$2 log rows" "$(sql "SELECT RequestUri, RequestMessage, IFNULL(ResMessage, '-') FROM ServiceLog WHERE Id > ${last/NULL/0}")" \
        "$(printf '%s\t%s\t%s\n' "$url" "$1" "$4" "$core" "$1" "$4")"
}
body='{"GroupName":"Staff 200_ plan","Members":[{"Name":"Asha","Age":"34","SumInsured":"500000"},{"Name":"Ravi","Age":"6","SumInsured":"300000"}]}'
answer="{\"quickQuoteRequest\":$body}"
post "$body" quote 200 "$answer"
check "quote reply" "${reply%$'\n'*}" "\"${answer//\"/\\\"}\""
kill $(cat run/core.pid); sleep 1
post '{"GroupName":"Down","Members":[]}' "core system down" 500 -
echo "$passed passed, $failed failed"
[ $failed = 0 ]
