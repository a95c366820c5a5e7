#!/usr/bin/env bash
# Builds the launcher and the stand-ins, lays out a game folder outside the source tree
# and starts the launcher from its Bin folder, as a user does.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
for project in src stubs/game; do dotnet build "$root/$project" -nologo -v q; done
game=$(mktemp -d)
bash "$root/layout.sh" "$game"
echo "Game folder: $game"
cd "$game/Bin"
if [ -n "${DISPLAY:-}" ]; then
  mono Launcher.exe
else
  xvfb-run -a -s "-screen 0 1280x800x24" mono Launcher.exe
fi
