#!/bin/bash
# Dabirkhane on this machine: `bash run.sh test` builds and runs the tests, `bash run.sh start` starts the program.
# Installs what is missing first (Mono, Xvfb; PostgreSQL through stubs/SqlServer/start.sh).
set -e
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-complete"
[ "$1" = start ] && [ -z "$DISPLAY" ] && ! command -v Xvfb >/dev/null && need="$need xvfb"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need
fi
case "$1" in
    test)
        RESET=1 bash stubs/SqlServer/start.sh
        dotnet build Dabirkhane.sln -nologo
        dotnet test Dabirkhane.sln --no-build ;;
    start)
        bash stubs/SqlServer/start.sh
        dotnet build Dabirkhane.sln -v q -nologo
        cd src/Dabirkhane/bin/Debug/net48
        if [ -z "$DISPLAY" ]; then
            Xvfb :99 -screen 0 1280x800x24 &
            export DISPLAY=:99
        fi
        mono Dabirkhane.exe ;;
    *)
        echo "usage: bash run.sh test|start" >&2; exit 2 ;;
esac
