#!/bin/bash
./run.sh > run.log 2>&1 &
pid=$!
url=localhost:8080/menusetting/listmenugroup.aspx
until curl -sf $url > /dev/null; do kill -0 $pid || exit 1; sleep 1; done
rows=$(for i in $(seq 11); do printf "($i,1,'G$i'),"; done)
mysql pos -e "DELETE FROM MenuGroup; DELETE FROM ProductLevel; INSERT INTO ProductLevel VALUES (1,'Food'),(2,'Drink'); INSERT INTO MenuGroup VALUES $rows(12,2,'T&a')"
pass=0 fail=0
check() {
    if curl -s "$url?$1" | grep -qF "$2"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi
}
check productLevelId=2 "<span id=\"Label1\">Menu Groups</span><div id=\"result\"><table><tr><th>No.</th><th>Menu Group</th><th>Product Level</th></tr><tr><td>1</td><td>T&amp;a</td><td>Drink</td></tr></table>Page <a href='?productLevelId=2&page=1'>1</a></div>"
check productLevelId=1 "<td>10</td><td>G10</td><td>Food</td></tr></table>Page <a href='?productLevelId=1&page=1'>1</a> <a href='?productLevelId=1&page=2'>2</a></div>"
check page=2 "<tr><td>11</td><td>G11</td><td>Food</td></tr><tr><td>12</td><td>T&amp;a</td><td>Drink</td></tr></table>Page <a href='?productLevelId=0&page=1'>1</a>"
echo "$pass passed, $fail failed"
nginx -c "$PWD/nginx.conf" -s stop
kill $pid
[ $fail = 0 ]
