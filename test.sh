#!/bin/sh
# Builds the starter into out/ and checks that it starts the main program with its arguments.
pass=0 fail=0
check () {
	if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1: got '$2'"; fi
}
rm -rf out && dotnet build src/Troonie_starter -o out || exit 1
out=$(pwd)/out
check "error without main program" "$(out/Troonie_starter | grep -c 'No such file or directory')" 1
check "version attributes" "$(grep -ao -e "Troonie Starter" -e "Troonie 3.0" out/Troonie_starter.dll | sort -u | wc -l)" 2
cp -r stubs/Troonie out/
check "arguments passed on" "$(cd /tmp && "$out/Troonie_starter" "my photo.jpg" b.png)" "$(printf '[my photo.jpg]\n[b.png]')"
check "found from another folder" "$(cd /tmp && dotnet "$out/Troonie_starter.dll" x)" "[x]"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
