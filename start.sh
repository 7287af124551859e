#!/usr/bin/env bash
# Builds the launcher and starts it against the stand-ins: in a fresh copy of the stand-in game
# folder (stubs/game), with a fresh, empty user folder, and with the stand-in update source
# (stubs/update) served on 127.0.0.1:8765. The copy's launch.log shows what the launcher started.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
scratch=$(mktemp -d)

dotnet build "$root/src/MWLLLauncher.csproj" -o "$scratch/build" -v quiet --nologo
cp -r "$root/stubs/game" "$scratch/game"
cp -r "$scratch/build/." "$scratch/game/"
mkdir "$scratch/home"

python3 -m http.server 8765 --bind 127.0.0.1 --directory "$root/stubs/update" >/dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT

echo "Game folder: $scratch/game"
cd "$scratch/game"
run=(mono MWLLLauncher.exe)
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a "${run[@]}")
HOME="$scratch/home" "${run[@]}"
