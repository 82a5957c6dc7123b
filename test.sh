#!/bin/bash
# Starts the service as `make run` does, calls both web methods and their help pages, then stops it.
set -m
make -s run >/dev/null 2>&1 & pid=$!
trap 'kill -- -$pid; wait' EXIT
B=http://127.0.0.1:8080/Service1.asmx NS=http://publisher.example/ASPNetExpert/Service1 pass=0 fail=0
check() { if printf %s "$3" | grep -qz "$2"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
curl -sf -o /dev/null --retry 60 --retry-all-errors --retry-delay 1 $B
check 'WebAdd over SOAP 1.1' '<WebAddResult>42</WebAddResult>' "$(curl -s -H 'Content-Type: text/xml' -H "SOAPAction: \"$NS/WebAdd\"" \
	-d "<Envelope xmlns=\"http://schemas.xmlsoap.org/soap/envelope/\"><Body><WebAdd xmlns=\"$NS\"><input1>40</input1><input2>2</input2></WebAdd></Body></Envelope>" $B)"
check 'WebSubtract over HTTP GET' '>7</int>' "$(curl -s "$B/WebSubtract?input1=10&input2=3")"
for q in 'WebAdd?input1=2147483647&input2=1' 'WebSubtract?input1=-2147483648&input2=1'; do
	check "$q overflows" 'OverflowException.*500$' "$(curl -s -w '\n%{http_code}' "$B/$q")"
done
for d in 'WebAdd:Adds two values together.' 'WebSubtract:Subtract the second value from the first.'; do
	check "${d%%:*} help page" "${d#*:}" "$(curl -s "$B?page=op&tab=main&op=${d%%:*}&bnd=Service1Soap")"
done
echo "$pass passed, $fail failed"
((fail == 0))
