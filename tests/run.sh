#!/usr/bin/env bash
# Builds the launcher and the client stand-in into bin/, then tests both jobs.
cd "$(dirname "$0")/.." && dotnet build src -o bin && dotnet build stubs -o bin || exit 1
bin=$(pwd -P)/bin pass=0 fail=0
check() { if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: [$2]"; fi; }

out=$(cd / && mono "$bin/Launcher.exe" "a b" 'say "hi"' "" 'C:\games\' last); rc=$?
check start "rc=$rc
$out" "rc=0
$bin
a b
say hi

C:\games\\
last"

alone=$(mktemp -d) && cp "$bin/Launcher.exe" "$alone"
timeout 60 xvfb-run -a sh -c 'mono "$0/Launcher.exe" & xdotool search --sync --name "^Knights RP$" key --window %1 Return 2>/dev/null; wait $!' "$alone"
check missing "rc=$?" "rc=1"

echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
