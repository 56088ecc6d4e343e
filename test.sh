#!/usr/bin/env bash
# Starts ./run.sh, checks the page as a browser uses it, stops the servers.
# Its last line is "N passed, N failed"; it exits non-zero on any failure.
set -u
cd "$(dirname "$0")"
url=http://127.0.0.1:8080
tmp=$(mktemp -d)
passed=0 failed=0
check() { # check WHAT COMMAND...: a pass when the command succeeds
  local what=$1; shift
  if "$@" >/dev/null; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $what"; fi
}
code() { curl -s -o "${2:-/dev/null}" -w '%{http_code}' "$url$1"; } # code PATH [FILE]: its HTTP status
status() { [ "$(code "$1")" = 200 ]; }
input() { grep -o "<input [^>]*id=\"$2\"[^>]*>" "$1"; } # input FILE ID: that field's tag
field() { input "$1" "$2" | sed -n 's/.* value="\([^"]*\)".*/\1/p'; } # field FILE ID: its value
has() { input "$1" "$2" | grep -q "$3"; } # has FILE ID TEXT

./run.sh >"$tmp/run.log" 2>&1 &
server=$!
trap 'kill $server; wait $server; rm -rf "$tmp"' EXIT
# The first run may install packages, and the first request compiles the page.
for _ in $(seq 900); do
  [[ ! $(code /PaymentMode.aspx) =~ ^(000|502)$ ]] && break # no server yet, or nginx before Mono
  kill -0 $server 2>/dev/null || { cat "$tmp/run.log"; echo "0 passed, 1 failed"; exit 1; }
  sleep 1
done

# 1. Opening the page: every field, the read-only and disabled figures, its scripts and stylesheets.
page=$tmp/page.html
check "open: the page answers 200" [ "$(code /PaymentMode.aspx "$page")" = 200 ]
fields="txtPatpay txtCashAmt txtcashsettled txttotalsettled txtreturnamt txtChequeDDAmt txtInstrumentNo
  txtDateOnInstrument txtBankName txtaccountno txtCardAmt txtCardNo txtCreditCardName txtCardExpDate txtReceiptNo txtauthcode"
for id in $fields; do check "open: field $id" input "$page" $id; done
check "open: txtPatpay read-only" has "$page" txtPatpay 'readonly="readonly"'
for id in txtPatpay txtcashsettled txttotalsettled txtreturnamt; do
  check "open: $id is 0.00" [ "$(field "$page" $id)" = 0.00 ]
done
for id in txtcashsettled txttotalsettled txtreturnamt; do check "open: $id disabled" has "$page" $id disabled; done
scripts=$(grep -o 'src="/\(Web\|Script\)Resource\.axd[^"]*"' "$page" | sed 's/^src="//; s/"$//; s/&amp;/\&/g')
check "open: the page names its scripts" [ -n "$scripts" ]
for src in $scripts; do check "open: script $src" status "$src"; done
for css in EMRStyle EMRPatientRecord; do check "open: stylesheet $css" status /css/$css.css; done

# 2. Posting UpdatePanel1 back as the ScriptManager does: the typed values come back in its delta.
typed=(txtPatpay=0.00 txtCashAmt=150.00 txtChequeDDAmt=200.50 txtInstrumentNo=004521 txtDateOnInstrument=12/12/2026
  txtBankName='State Bank' txtaccountno=3301 txtCardAmt=75.25 txtCardNo=4111 txtCreditCardName='A Patient'
  txtCardExpDate=08/29 txtReceiptNo=R-17 txtauthcode=A9)
form=(--data-urlencode "__VIEWSTATE=$(field "$page" __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field "$page" __EVENTVALIDATION)"
  --data-urlencode 'ScriptManager1=UpdatePanel1|UpdatePanel1' -d __EVENTTARGET=UpdatePanel1 -d __ASYNCPOST=true)
for pair in "${typed[@]}"; do form+=(--data-urlencode "$pair"); done
delta=$tmp/delta.txt
curl -s -o "$delta" -H 'X-MicrosoftAjax: Delta=true' "${form[@]}" "$url/PaymentMode.aspx"
check "post back: a delta for UpdatePanel1" grep -q '^[0-9]*|updatePanel|UpdatePanel1|' "$delta"
for pair in "${typed[@]}"; do
  check "post back: ${pair%%=*} comes back" [ "$(field "$delta" ${pair%%=*})" = "${pair#*=}" ]
done
for id in txtcashsettled txttotalsettled txtreturnamt; do
  check "post back: $id stays 0.00" [ "$(field "$delta" $id)" = 0.00 ]
done

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
