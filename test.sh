#!/bin/bash
cd "$(dirname "$0")" && dotnet build src >/dev/null || exit 1
rm -rf src/Images
lighttpd -D -f lighttpd.conf & trap "kill $!" EXIT
trap 'echo "FAIL: test.sh line $LINENO"; f=1' ERR
u=http://127.0.0.1:8080/Practice.aspx f=0
post() { curl -s $u -F __EVENTTARGET=LinkButton1 "$@" $(curl -s --retry 30 --retry-connrefused $u |
  sed -n 's/.*id="\(__VIEWSTATE\|__EVENTVALIDATION\)" value="\([^"]*\)".*/-F \1=\2/p'); }
/usr/bin/convert -size 400x300 xc:red /tmp/pic.png
[ $(post -F FileUpload1=@/tmp/pic.png | grep -c 'src="Images/') = 3 ]
[ "$(identify -format "%wx%h " src/Images/thumb*)" = "100x75 200x150 " ]
[ -z "$(post | grep Images/)" ]
post -f -F FileUpload1=@test.sh >/dev/null
post -F FileUpload1=@/tmp/pic.png >/dev/null
[ $(ls src/Images | wc -l) = 6 ]
[ $f = 0 ] && echo "all passed"
