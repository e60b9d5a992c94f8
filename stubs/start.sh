#!/bin/sh
# Starts the WBSD application against the dispenser stand-in (stubs/DispenserStandIn), which
# stands in for the dispenser and its WBSD adapter on the serial port:
#   socat makes a pty pair, one end linked as COM5 in the program's folder (COM_PORT = COM5),
#   the stand-in answers on the other end, and the program runs under Mono with stubs/ptyshim.so
#   (serial ioctls a pty refuses). socat and the stand-in stop when the program ends; a program
#   that restarts itself (Ports, Language) keeps them until the restarted one ends too.
# Usage: stubs/start.sh [--old] [--type N]   old dispenser (emulator window) or dispenser type
#        stubs/start.sh --offline            the program alone, with no dispenser
# Build first (README): src and stubs/DispenserStandIn.
set -e
STUBS=$(cd "$(dirname "$0")" && pwd)
APP=$STUBS/../src/bin/Debug/net48
STANDIN=$STUBS/DispenserStandIn/bin/Debug/net48/DispenserStandIn.exe
SHIM=$STUBS/ptyshim.so
RUN=$(mktemp -d)

[ -f "$SHIM" ] || gcc -shared -fPIC -o "$SHIM" "$STUBS/ptyshim.c" -ldl

# The program reads its settings from the Mono equivalent of %APPDATA%\<Company>\WBSD Application.
SETTINGS="${XDG_CONFIG_HOME:-$HOME/.config}/WBSD/WBSD Application"
[ -f "$SETTINGS/WBSD_Settings.txt" ] || { mkdir -p "$SETTINGS"; cp "$APP/WBSD_Settings.txt" "$SETTINGS/"; }

cleanup() {
	[ -z "$STANDIN_PID" ] || kill "$STANDIN_PID" 2>/dev/null || true
	[ -z "$SOCAT_PID" ] || kill "$SOCAT_PID" 2>/dev/null || true
	rm -f "$APP/COM5"
	rm -rf "$RUN"
}
trap cleanup EXIT
trap 'exit 130' INT TERM

if [ "$1" != "--offline" ]; then
	rm -f "$APP/COM5"
	socat pty,raw,echo=0,link="$APP/COM5" pty,raw,echo=0,link="$RUN/standin" 2>"$RUN/socat.log" &
	SOCAT_PID=$!
	while [ ! -e "$APP/COM5" ] || [ ! -e "$RUN/standin" ]; do kill -0 "$SOCAT_PID"; sleep 0.1; done
	LD_PRELOAD=$SHIM mono "$STANDIN" "$RUN/standin" "$@" >"$APP/standin.log" 2>&1 &
	STANDIN_PID=$!
fi

cd "$APP"
WBSD_RUN=$RUN MONO_IOMAP=all LD_PRELOAD=$SHIM mono WBSD.exe
# Application.Restart starts the program anew with this environment: wait for the last one.
while grep -qsxzF "WBSD_RUN=$RUN" /proc/[0-9]*/environ; do sleep 1; done
