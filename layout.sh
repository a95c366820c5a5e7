#!/usr/bin/env bash
# Lays out a game folder in DIR from the build's outputs: DIR/Bin holds the launcher and the stand-ins
# from stubs/game. start.sh and the tests both use it.
# Usage: bash layout.sh DIR
set -eu
root=$(cd "$(dirname "$0")" && pwd)
bin="$1/Bin"
mkdir -p "$bin"
cp "$root"/src/bin/Debug/net48/* "$root"/stubs/game/*.dll "$bin/"
