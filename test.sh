#!/bin/bash
t=$(mktemp -d); cp -r . $t; cd $t; rm -f src/App_Data/WA.db
set -m; ./start & trap 'kill -- -$!' EXIT
u=http://127.0.0.1:8080/BackendUserManagement.aspx f=0
for i in {1..60}; do p=$(curl -sf $u) && break; sleep 2; done
check() { echo "$p" | grep -q "$2" && echo "ok $1" || { echo "FAIL $1"; f=1; }; }
post() { p=$(curl -s $u --data-urlencode __EVENTTARGET=gvBackendUserList\$ctl02\$ctl0$1 $(for n in __VIEWSTATE __EVENTVALIDATION; do echo "--data-urlencode $n=$(echo "$p" | grep -o "$n\" value=\"[^\"]*" | cut -d\" -f3)"; done)); }
check list '>admin<'
post 0; check inactive '>Inactive<'
post 0; check normal '>Normal<'
post 1; check reset E10ADC3949BA59ABBE56E057F20F883E
exit $f
