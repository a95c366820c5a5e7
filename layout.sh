#!/usr/bin/env bash
# Lays out, from the build's outputs, a game folder in DIR/game and the stand-in update server's files
# in DIR/server. DIR/game/Bin holds the launcher, pointed at that server on PORT of this machine, the
# stand-ins from stubs/game and an ip.txt naming this machine as the master server; DIR/server/upd holds
# stubs/update-server/upd with PORT filled in, and the stand-in installer as the update file.
# start.sh and the tests both use it. Usage: bash layout.sh DIR PORT
set -eu
root=$(cd "$(dirname "$0")" && pwd)
bin="$1/game/Bin" upd="$1/server/upd" port=$2
mkdir -p "$bin" "$upd"
cp "$root"/src/bin/Debug/net48/* "$root"/stubs/game/*.dll "$root"/stubs/game/bin/Debug/net48/launcher_patched.exe "$bin/"
printf 127.0.0.1 > "$bin/ip.txt"
sed -i "s#key=\"UpdateServer\" value=\"[^\"]*\"#key=\"UpdateServer\" value=\"http://127.0.0.1:$port/upd/\"#" "$bin/Launcher.exe.config"
for file in "$root"/stubs/update-server/upd/*; do sed "s/PORT/$port/g" "$file" > "$upd/$(basename "$file")"; done
cp "$root/stubs/installer/bin/Debug/net48/installer.exe" "$upd/cso2 update.exe"
