#!/usr/bin/env bash
# Builds lorriRel and runs it in a fresh folder, where each Windows path is one relative name.
set -u
cd "$(dirname "$0")/.."
dotnet build src || exit 1
dll=$PWD/src/bin/Debug/net10.0/lorriRel.dll
work=$(mktemp -d); trap 'rm -rf "$work"' EXIT
cd "$work"
PF='Program Files\talviTix Pro\FundamentalCards' ROOT='talviTix Pro\FundamentalCards'

removes_folder_with_contents() {
  mkdir -p "C:\\$PF/sub" && touch "C:\\$PF/sub/file"
  dotnet "$dll" && [ ! -e "C:\\$PF" ]
}
removes_first_match_only() {
  mkdir "F:\\$PF" "C:\\$ROOT"
  dotnet "$dll" && [ ! -e "F:\\$PF" ] && [ -d "C:\\$ROOT" ] &&
    dotnet "$dll" && [ ! -e "C:\\$ROOT" ]
}
leaves_plain_file() {
  touch "D:\\$ROOT"
  dotnet "$dll" && [ -f "D:\\$ROOT" ]
}

pass=0 fail=0
for t in removes_folder_with_contents removes_first_match_only leaves_plain_file; do
  if (mkdir "$t" && cd "$t" && $t); then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $t"; fi
done
echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
