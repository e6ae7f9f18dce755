#!/usr/bin/env bash
# Builds and starts the program together with the stand-ins it needs (the game server stand-in
# on 127.0.0.1:8181 and the manager's web service stand-in on 127.0.0.1:8182, as
# appsettings.json names them). With no accounts file beside the
# exe, the sample accounts that match the stand-in's seed are copied there. Arguments go to the
# program (e.g. "autologin"). Without a display it runs under xvfb-run -a.
set -u
cd "$(dirname "$0")"
dotnet build Manager.sln -v q -nologo >/dev/null || exit 1
out=bin/Debug/net48
export MONO_IOMAP=all
(cd stubs/GameServer/bin/Debug/net48 && exec mono GameServer.exe 8181) &
server=$!
(cd stubs/ManagerService/bin/Debug/net48 && exec mono ManagerService.exe 8182) &
managerService=$!
trap 'kill $server $managerService 2>/dev/null' EXIT
[ -f "$out/gai_vk.dat" ] || cp stubs/GameServer/accounts.sample.json "$out/gai_vk.dat"
sleep 1
if [ -n "${DISPLAY:-}" ]; then
  mono "$out/Manager.exe" "$@"
else
  xvfb-run -a mono "$out/Manager.exe" "$@"
fi
