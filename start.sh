#!/usr/bin/env bash
# Builds the program and the pty shim, starts one device stand-in line per family, runs the
# program with the shim preloaded (under Xvfb when there is no display), and stops the lines
# when it exits.
set -eu
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
dotnet build src/ConfigTool.csproj -v q -nologo
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
line() { python3 -u stubs/device.py "$@" </dev/null >"/tmp/standin-${1##*/}.log" 2>&1 & pids+=($!); }
# Data acquisition modules: one per data form (address, search block 0xFF00, model block 210).
line /dev/ttyUSB0 @1 0xFF00=1,3,0,0x3001,0x4300 210=0x3001,0x4300,0xA100
# Smart transmitter: search block and ID registers 6-11.
line /dev/ttyUSB1 @1 0xFF00=1,3,0 6=0x1234,0x5678,0x0001,0x0002,0x0003,0x0102
# Frequency transmitter: search block, model FF01 with firmware A200, parameters, frequency.
line /dev/ttyUSB2 @1 0xFF00=1,3,0 210=0xFF01,0,0xA200,0 0=0,5000
# Passive transmitter at address 1: identity, parameters from 0x200, readings from 8.
line /dev/ttyUSB3 @1 0xFF00=1,2,0 0=1,2,3,4,5,6
sleep 1
run=""
[ -n "${DISPLAY:-}" ] || run="xvfb-run -a"
LD_PRELOAD="$PWD/stubs/ptyshim.so" MONO_IOMAP=all $run mono src/bin/Debug/net48/ConfigTool.exe
