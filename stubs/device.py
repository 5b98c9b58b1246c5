#!/usr/bin/env python3
"""Stand-in for the data-acquisition board, on a pseudo-terminal.

Usage: python3 stubs/device.py PATH

Opens a pseudo-terminal, links its far end at PATH (type PATH as the port name in
the program's port dialog) and prints every frame it receives. Each trace request
is answered with one reading, in the framing of the request:
  ASCII (HDH):    "A0", channel digit, three hex digits, [two checksum digits], "0D"
  binary (FANUC): 0xA0, channel<<4 | value>>8, value & 0xFF, [byte sum], 0x0D;
                  0xC0/0xC1 requests get 0xC0 | channel and a 16-bit value.
Readings move with the time and differ by channel. Raw lines (Send data) and
A1 analog-output frames are printed, not answered. Not a model of the real board.
"""
import math
import os
import pty
import select
import sys
import time
import tty

HEX = b'0123456789ABCDEF'
BINARY_HEADERS = (0xA0, 0xB2, 0xC0, 0xC1)
ASCII_HEADERS = (b'A0', b'B2', b'C0', b'C1', b'A1')


def digit_sum(text):
    return sum(int(chr(c), 16) for c in text)


def reading(channel, bits):
    """A value that moves with the time and differs by channel."""
    wave = math.sin(time.time() / 3.0 + channel)
    if bits == 16:
        return int(8000 * wave) & 0xFFFF
    return int(2047 + 1800 * wave) & 0xFFF


def parse(buf, final):
    """(kind, length, checksum) of the frame at buf's start; 'wait' while it may still grow."""
    if buf[0] in BINARY_HEADERS:
        if len(buf) >= 5 and buf[4] == 0x0D and buf[3] == sum(buf[0:3]) & 0xFF:
            return 'binary', 5, True
        if len(buf) == 4 and buf[3] == sum(buf[0:3]) & 0xFF and not final:
            return 'wait'
        if len(buf) >= 4 and buf[3] == 0x0D:
            return 'binary', 4, False
        return 'wait' if len(buf) < 5 and not final else None
    if len(buf) == 1 and any(header.startswith(buf) for header in ASCII_HEADERS):
        return None if final else 'wait'
    if buf[0:2] in ASCII_HEADERS:
        try:
            if len(buf) >= 10 and buf[8:10] == b'0D' and digit_sum(buf[0:6]) == int(buf[6:8], 16):
                return 'ascii', 10, True
            if len(buf) == 8 and digit_sum(buf[0:6]) == 0x0D and not final:
                return 'wait'
        except ValueError:
            pass
        if len(buf) >= 8 and buf[6:8] == b'0D':
            return 'ascii', 8, False
        return 'wait' if len(buf) < 10 and b'\n' not in buf and not final else None
    return None


def answer(kind, frame, checksum):
    if kind == 'ascii':
        if frame[0:2] == b'A1':
            return b''
        channel = int(frame[2:3], 16)
        body = b'A0' + HEX[channel:channel + 1] + b'%03X' % reading(channel, 12)
        if checksum:
            body += b'%02X' % digit_sum(body)
        return body + b'0D'
    channel = frame[1] >> 4
    if frame[0] in (0xC0, 0xC1):
        value = reading(channel, 16)
        body = bytes([0xC0 | channel, value >> 8, value & 0xFF])
    else:
        value = reading(channel, 12)
        body = bytes([0xA0, channel << 4 | value >> 8, value & 0xFF])
    if checksum:
        body += bytes([sum(body) & 0xFF])
    return body + b'\r'


def main():
    link = sys.argv[1]
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print('device ready at', link, flush=True)
    buf = b''
    try:
        while True:
            final = not select.select([master], [], [], 0.05)[0]
            if not final:
                buf += os.read(master, 4096)
            while buf:
                found = parse(buf, final)
                if found == 'wait':
                    break
                if found:
                    kind, length, checksum = found
                    frame, buf = buf[:length], buf[length:]
                    shown = frame.decode('latin-1') if kind == 'ascii' else frame.hex(' ').upper()
                    print('frame', kind, shown, flush=True)
                    os.write(master, answer(kind, frame, checksum))
                elif b'\n' in buf:
                    line, buf = buf.split(b'\n', 1)
                    print('line', line.decode('latin-1'), flush=True)
                else:
                    buf = buf[1:]
    finally:
        os.remove(link)


if __name__ == '__main__':
    main()
