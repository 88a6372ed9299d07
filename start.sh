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
# Smart transmitter: search block (9600, no parity), registers 0-11 (ID, code, version in 6-11).
line /dev/ttyUSB1 @1 0xFF00=1,3,0 0=100,200,300,400,500,600,21,0x0C1F,37,0,0x1234,0x0102
# Frequency transmitter: search block, model FF01 with firmware A105, parameters 100-117,
# frequency 0-1 (x1000).
line /dev/ttyUSB2 @1 0xFF00=1,3,0,0xFF01 210=0xFF01,0,0xA105,0 0=1,0xE240 \
  100=1,0,50,1,10,2,15,80,0,0,1,34464,0,1,0xFFCE,10000,0xFF9C,10250
# Passive transmitter at address 1: identity 0-5 (code 1010, firmware 0102), readings from 8
# (state, cold end, measured, signal), raw ADC 0x10, input parameters 0x200, output 0x218, PWM 0x220.
line /dev/ttyUSB3 @1 0xFF00=1,2,0 0=2024,0x0307,45,0,0x1010,0x0102 8=0,0,0x41CC,0,0x42C8,0x8000,0x4060,0 \
  0x10=0x4A00,0,0x4000,0 0x200=12,3,1,0,0xC248,0,0x4316,0,0x3F80,0,0,0,0x3F80,0,0,0 \
  0x218=0,0,4000,20000,3800,20500,3500,21000 0x220=1000,5000
sleep 1
run=""
[ -n "${DISPLAY:-}" ] || run="xvfb-run -a"
LD_PRELOAD="$PWD/stubs/ptyshim.so" MONO_IOMAP=all $run mono src/bin/Debug/net48/ConfigTool.exe
