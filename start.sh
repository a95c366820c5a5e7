#!/usr/bin/env bash
# Builds the launcher and the stand-ins, lays out a game folder outside the source tree, serves the
# stand-in update server on this machine and starts the launcher from the game's Bin folder, as a user does.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
for project in src stubs/game stubs/installer; do dotnet build "$root/$project" -nologo -v q; done
dir=$(mktemp -d)
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
bash "$root/layout.sh" "$dir" "$port"
python3 -m http.server "$port" --bind 127.0.0.1 --directory "$dir/server" 2> "$dir/server.log" &
trap 'kill $!' EXIT
echo "Game folder: $dir/game; update server: http://127.0.0.1:$port/upd/"
cd "$dir/game/Bin"
if [ -n "${DISPLAY:-}" ]; then
  mono Launcher.exe
else
  xvfb-run -a -s "-screen 0 1280x800x24" mono Launcher.exe
fi
