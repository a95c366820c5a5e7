#!/usr/bin/env bash
# Lays out a game folder in DIR from the build's outputs: DIR/Bin holds the launcher, the stand-ins
# from stubs/game and an ip.txt naming this machine as the master server. start.sh and the tests both use it.
# Usage: bash layout.sh DIR
set -eu
root=$(cd "$(dirname "$0")" && pwd)
bin="$1/Bin"
mkdir -p "$bin"
cp "$root"/src/bin/Debug/net48/* "$root"/stubs/game/*.dll "$root"/stubs/game/bin/Debug/net48/launcher_patched.exe "$bin/"
printf 127.0.0.1 > "$bin/ip.txt"
