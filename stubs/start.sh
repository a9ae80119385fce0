#!/usr/bin/env bash
# Starts the program beside the stand-in for the arm's controller (controller.py), both in the
# program's output folder, where the program opens COM9 and reads program.txt. The stand-in takes
# this terminal: it prints what the program sends and reads the loads and CHYBA typed here.
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$stubs/ptyshim.so" "$stubs/ptyshim.c" -ldl
dotnet build "$stubs/../src" >/dev/null
cd "$stubs/../src/bin/Debug/net48"
python3 "$stubs/controller.py" . <&0 &
controller=$!
trap 'kill $controller 2>/dev/null' EXIT
sleep 1
LD_PRELOAD="$stubs/ptyshim.so" mono BakalarskaPrace.exe
