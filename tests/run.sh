#!/usr/bin/env bash
# Runs the built updater as users do, under xvfb-run, against the update server's stand-in.
cd "$(dirname "$0")/.."
exe=$PWD/src/bin/Debug/net48/updater.exe port=8765 t=$(mktemp -d)
new=$t/zip/main/weather.exe pass=0 fail=0
mkdir -p $t/site/downloads $t/zip/main $t/a $t/b
echo 'class W{static void Main(){System.IO.File.WriteAllText("started","");}}' > $t/W.cs
mcs -out:$new $t/W.cs && (cd $t/zip && python3 -m zipfile -c ../site/downloads/main.zip main) || exit 1
python3 stubs/server.py $port $t/site 2>/dev/null & trap "kill $!" EXIT
until : 2>/dev/null >/dev/tcp/127.0.0.1/$port; do sleep .1; done
run() { # runs the updater in folder $1, then waits for the weather.exe it starts
	(cd $1 && http_proxy=http://127.0.0.1:$port xvfb-run -a mono $exe; echo $? > code)
	for i in {1..50}; do [ -f $1/started ] && break; sleep .1; done
}
result() { if [ $? = 0 ]; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }

echo old > $t/a/weather.exe; run $t/a
grep -qx old $t/a/weather.exe.old && cmp -s $t/a/weather.exe $new && [ -f $t/a/started ] && [ $(<$t/a/code) = 1 ]
result "update: old weather.exe kept as weather.exe.old, new one installed and started"

run $t/b
[ ! -e $t/b/weather.exe.old ] && cmp -s $t/b/weather.exe $new && [ -f $t/b/started ]
result "first install: no backup, weather.exe installed and started"
echo "$pass passed, $fail failed"
((fail == 0))
