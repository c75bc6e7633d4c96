#!/bin/bash
cd "$(dirname "$0")" && dotnet build src >/dev/null || exit 1
rm -rf src/Images
lighttpd -D -f lighttpd.conf & trap "kill $!" EXIT
u=http://127.0.0.1:8080/Practice.aspx p=0 f=0
check() { if eval "$2"; then ((p++)); else ((f++)); echo "FAIL: $1"; fi; }
post() {
  curl -s $u -F __EVENTTARGET=LinkButton1 "$@" $(curl -s --retry 30 --retry-connrefused $u |
    sed -n 's/.*id="\(__VIEWSTATE\|__EVENTVALIDATION\)" value="\([^"]*\)".*/-F \1=\2/p')
}
/usr/bin/convert -size 400x300 xc:red /tmp/pic.png
out=$(post -F FileUpload1=@/tmp/pic.png)
check "picture and thumbnails shown" '[ $(grep -cE "src=\"Images/(thumb[12]00_)?pic.png\"" <<<"$out") = 3 ]'
check "thumbnail sizes" '[ "$(identify -format "%wx%h " src/Images/thumb*)" = "100x75 200x150 " ]'
check "no file, no picture" '! post | grep -q Images/'
echo "$p passed, $f failed"; [ $f = 0 ]
