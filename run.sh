#!/usr/bin/env bash
# The question bank, with the SQL Server stand-in it talks to (see README.md).
#   ./run.sh [Questions|SchoolSettings|TestType]   start the program on the named form
#   ./run.sh --sql < file.sql                      run SQL on the program's data, through the stand-in
#   ./run.sh --test                                build and run every test under Xvfb
set -euo pipefail
cd "$(dirname "$0")"

# Starts the stand-in on the port that the App.config names, unless one answers there already.
serve() {
    local port
    port=$(grep -o 'tcp:127.0.0.1,[0-9]*' "$1" | cut -d, -f2)
    if ! (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
        nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$2" src/Schema.sql "$port" > "$2.log" 2>&1 &
        started=$!
        for _ in $(seq 100); do
            (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && return
            sleep 0.1
        done
        echo "The SQL Server stand-in did not start; see $2.log" >&2
        exit 1
    fi
}

dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q -clp:"ErrorsOnly;NoSummary"
if [ "${1:-}" = --test ]; then
    dotnet build tests/Tests.csproj -nologo -v q -clp:"ErrorsOnly;NoSummary"
    started=
    serve tests/App.config "$(mktemp -d)/QuestionBank.db"
    [ -z "$started" ] || trap 'kill $started' EXIT
    out=tests/bin/Debug/net48
    timeout 1200 xvfb-run -a mono "$out/xunit.console.exe" "$out/Tests.dll" -noshadow | tee "$out/results.txt" || true
    summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$out/results.txt" | tail -1)
    read -r total errors failed skipped <<< "$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
    if [ -z "$summary" ]; then total=1 errors=1 failed=0 skipped=0; fi
    echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
    [ "$((errors + failed))" = 0 ]
    exit
fi

data=${XDG_DATA_HOME:-$HOME/.local/share}/telsanix/QuestionBank.db
mkdir -p "$(dirname "$data")"
if [ "${1:-}" = --sql ]; then
    exec dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$data" src/Schema.sql -
fi
dotnet build src/TelsaNix.csproj -nologo -v q -clp:"ErrorsOnly;NoSummary"
serve src/App.config "$data"
exec mono src/bin/Debug/net48/TelsaNix.exe "$@"
