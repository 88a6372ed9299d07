#!/usr/bin/env python3
"""Stand-in for the RS485 devices: Modbus RTU slaves on a pseudo-terminal.

Usage: device.py PATH @ADDR [REG=V,V,...] [cREG=0,1,...] [@ADDR ...]

Opens a pty, links its slave at PATH (e.g. /dev/ttyUSB0) and answers on it as one slave per
@ADDR, each with its own register and coil memory, zero unless set here (numbers may be hex,
0x...). FC01, FC03, FC05, FC06 and FC16 are answered; writes are kept; a request to address 0
is answered by the first device; a bad CRC or an address not on the line gets no reply; any other
function gets an exception reply. Baud and parity are ignored (a pty carries neither).
One line is printed per request and reply. On standard input, "get ADDR REG COUNT" and
"getc ADDR COIL COUNT" print "= v v ...", and "set ADDR REG=V,..." / "set ADDR cREG=..."
change the memory (answered by "= ok").
"""
import os
import select
import signal
import sys
import time
import tty


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def apply(dev, item):
    key, values = item.split('=', 1)
    vals = [int(v, 0) for v in values.split(',') if v]
    mem = dev['coils'] if key.startswith('c') else dev['regs']
    start = int(key.lstrip('c'), 0)
    for i, v in enumerate(vals):
        mem[start + i] = v & 0xFFFF


def parse_devices(args):
    devices = {}
    dev = None
    for arg in args:
        if arg.startswith('@'):
            dev = devices.setdefault(int(arg[1:], 0), {'regs': {}, 'coils': {}})
        else:
            apply(dev, arg)
    return devices


def answer(devices, frame):
    addr, fc = frame[0], frame[1]
    if addr == 0:
        addr = next(iter(devices))
    dev = devices[addr]
    regs, coils = dev['regs'], dev['coils']
    start = (frame[2] << 8) | frame[3] if len(frame) >= 6 else 0
    word = (frame[4] << 8) | frame[5] if len(frame) >= 8 else 0
    if fc == 3:
        data = b''.join(regs.get(start + i, 0).to_bytes(2, 'big') for i in range(word))
        pdu = bytes([fc, len(data)]) + data
    elif fc == 1:
        data = bytearray((word + 7) // 8)
        for i in range(word):
            if coils.get(start + i, 0):
                data[i // 8] |= 1 << (i % 8)
        pdu = bytes([fc, len(data)]) + bytes(data)
    elif fc == 6:
        regs[start] = word
        pdu = frame[1:6]
    elif fc == 5:
        coils[start] = 1 if word == 0xFF00 else 0
        pdu = frame[1:6]
    elif fc == 16:
        for i in range(word):
            regs[start + i] = (frame[7 + 2 * i] << 8) | frame[8 + 2 * i]
        pdu = frame[1:6]
    else:
        pdu = bytes([fc | 0x80, 1])
    reply = bytes([addr]) + pdu
    return reply + crc16(reply)


def frame_length(buf):
    """Length of the request at the head of buf, or None while it is incomplete or unknown."""
    if len(buf) < 2:
        return None
    if buf[1] in (1, 3, 5, 6):
        return 8
    if buf[1] == 16 and len(buf) >= 7:
        return 9 + buf[6]
    return None


def handle(devices, master, frame):
    print('req ' + frame.hex(' '), flush=True)
    if len(frame) < 4 or crc16(frame[:-2]) != frame[-2:] or not (frame[0] == 0 or frame[0] in devices):
        return
    reply = answer(devices, frame)
    print('rep ' + reply.hex(' '), flush=True)
    os.write(master, reply)


def command(devices, line):
    words = line.split()
    if not words:
        return
    dev = devices.get(int(words[1], 0)) if len(words) > 1 else None
    if dev is None:
        print('= no device', flush=True)
    elif words[0] in ('get', 'getc'):
        mem = dev['coils'] if words[0] == 'getc' else dev['regs']
        start, count = int(words[2], 0), int(words[3], 0)
        print('= ' + ' '.join(str(mem.get(start + i, 0)) for i in range(count)), flush=True)
    elif words[0] == 'set':
        for item in words[2:]:
            apply(dev, item)
        print('= ok', flush=True)


def main():
    path = sys.argv[1]
    devices = parse_devices(sys.argv[2:])
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    print('line %s -> %s, devices %s' % (path, os.ttyname(slave), list(devices)), flush=True)
    inputs = [master, sys.stdin]
    buf = b''
    last = time.monotonic()
    try:
        while True:
            ready, _, _ = select.select(inputs, [], [], 0.05)
            if sys.stdin in ready:
                line = sys.stdin.readline()
                if line:
                    command(devices, line)
                else:
                    inputs.remove(sys.stdin)
            if master in ready:
                buf += os.read(master, 1024)
                last = time.monotonic()
            elif buf and time.monotonic() - last > 0.05:
                # Silence ends a frame: an unknown function, or noise that fails the CRC.
                handle(devices, master, buf)
                buf = b''
            while True:
                length = frame_length(buf)
                if length is None or len(buf) < length:
                    break
                handle(devices, master, buf[:length])
                buf = buf[length:]
    except (KeyboardInterrupt, SystemExit):
        pass
    finally:
        if os.path.islink(path):
            os.remove(path)


if __name__ == '__main__':
    main()
