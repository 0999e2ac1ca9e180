set -e
dotnet build
run() { EVDELIA_VOLUME=$1 dotnet run --no-build; }
out=$(run 7)
[ "$(echo "$out" | grep -c 'offset 0.5 at <0, 0.128, -1.8>')" = 8 ]
[ "$(echo "$out" | grep -c hidden)" = 4 ]
[ "$(run 20 | grep -c 'offset 0 ')" = 8 ]
[ "$(run -1 | grep -c 'offset 0.9375 ')" = 8 ]
echo "4 passed, 0 failed"
