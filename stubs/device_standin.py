#!/usr/bin/env python3
"""Stand-in for the devices QuabeRex drives over a serial line; not a part of the program.

    device_standin.py ecobox  [--tty PATH] [--silent] [--relay MS]
    device_standin.py lumibox [--tty PATH] [--addresses 1,2] [--silent] [--not-ready] [--exception CODE]
                              [--state-after-write STATE]

It opens one end of a socat pty pair as a plain file and answers there:
- ecobox: the ECOBOX byte protocol. 0x1A is answered with 0x1E (ACK); each complete command
  frame is printed decoded and answered with 0x1C (done). Schedule frames carry no length, so
  one ends after 50 ms of silence; a schedule or erase frame is answered only after --relay ms
  (default 300), the time an ECOBOX takes to pass it on to the lamps.
- lumibox: a LUMIBOX SLM modulator, a Modbus RTU slave at the given addresses. FC03 reads the
  state (0x6400), software version (0x6600) and SSI protocol (0x7A00); FC16 writes an
  instruction at code << 8, which is printed decoded and kept, after which the state reads
  CODING for a few polls and then OK, or the state --state-after-write gives (a failed coding).
--silent answers nothing, --not-ready reports MISSING_POWER_SUPPLY, --exception answers every
write with that Modbus exception code.
"""
import argparse
import os
import select
import sys
import termios
import time
import tty

SCHEDULE_MODES = {150: "fixed", 255: "forced midnight"}
WRITE_INSTRUCTIONS = {
    0x00: "DIMM_BROADCAST", 0x01: "DIMM_GROUP", 0x02: "DIMM_ID", 0x03: "ASSIGN_GROUP", 0x04: "REMOVE_GROUP",
    0x05: "REMOVE_ALL_GROUP", 0x08: "ID_LUMINAIRE_ASSIGNING", 0x09: "ID_LUMINAIRE_CHANGING",
    0x1F: "CHECK_SEQUENCE_ID", 0x20: "CHECK_PRESENCE_OF_ANY_SEQUENCE", 0x21: "SET_LIMIT_OF_POWER_INPUT",
    0x22: "SET_CLO", 0x16: "QUABEREX_INSTALL_FORCED_ALL", 0x17: "QUABEREX_INSTALL_FORCED_GROUP",
    0x18: "QUABEREX_INSTALL_FORCED_LUMINAIRE", 0x19: "QUABEREX_INSTALL_FIXED_ALL",
    0x1A: "QUABEREX_INSTALL_FIXED_GROUP", 0x1B: "QUABEREX_INSTALL_FIXED_LUMINAIRE",
    0x1C: "QUABEREX_REMOVE_ALL", 0x1D: "QUABEREX_REMOVE_GROUP", 0x1E: "QUABEREX_REMOVE_LUMINAIRE"}
SINGLE_COMMANDS = {0xF4: "schedule id", 0xED: "adaptivity before midnight", 0xEE: "adaptivity after midnight",
                   0xEC: "CLO period", 0xEB: "CLO initial power input", 0xEA: "limit of power input",
                   0xF5: "test lamp id", 0xFE: "test lamp id", 0xEF: "test presence of a schedule",
                   0xFA: "old id low byte", 0xFB: "old id high byte", 0xF3: "software test"}
# Lengths of the fixed-size ECOBOX frames, by their first byte.
FRAME_LENGTHS = {0x11: 3, 0x0C: 3, 0x04: 5, 0x05: 7, 0x01: 7, 0x02: 7, 0x09: 7, 0x0D: 1}


def log(text):
    print(text, flush=True)


def read_available(fd, timeout):
    ready, _, _ = select.select([fd], [], [], timeout)
    return os.read(fd, 4096) if ready else b""


def decode_ecobox(frame):
    lamp = lambda lo, hi: lo + 256 * hi
    kind = frame[0]
    if kind == 0x11:
        return "single command: %s = %d" % (SINGLE_COMMANDS.get(frame[1], hex(frame[1])), frame[2])
    if kind == 0x0C:
        return "level to all lamps: code %d" % frame[2]
    if kind == 0x04:
        return "level to group %d: code %d" % (frame[3], frame[4])
    if kind == 0x05:
        return "level to lamp %d: code %d" % (lamp(frame[2], frame[4]), frame[6])
    if kind == 0x01:
        return "assign group %d to lamp %d" % (frame[6], lamp(frame[2], frame[4]))
    if kind == 0x02:
        return "remove all groups of lamp %d" % lamp(frame[2], frame[4])
    if kind == 0x09:
        return "%s lamp id %d" % ("set" if frame[2] == 0x60 else "change to", lamp(frame[4], frame[6]))
    if kind == 0x0D:
        return "consumption request"
    if kind in (0x0A, 0x0B):
        target = "lamp %d" % lamp(frame[2], frame[4]) if kind == 0x0A else "all lamps"
        body = frame[6:] if kind == 0x0A else frame[2:]
        if len(body) < 3:
            return "remove schedule from %s" % target
        pairs = body[3:]
        intervals = ", ".join("%d min at %d" % (pairs[i], pairs[i + 1]) for i in range(0, len(pairs) - 1, 2))
        return "schedule (%s, checksum %d) to %s: %s" % (SCHEDULE_MODES.get(body[0], body[0]), body[1] + 256 * body[2], target, intervals)
    return "unknown frame " + frame.hex()


def run_ecobox(fd, args):
    buffer = b""
    while True:
        data = read_available(fd, 0.05)
        if args.silent:
            continue
        if not data:
            if buffer:
                log("ECOBOX: " + decode_ecobox(buffer))
                if buffer[0] in (0x0A, 0x0B):
                    time.sleep(args.relay / 1000.0)
                buffer = b""
                os.write(fd, b"\x1c")
            continue
        for byte in data:
            if not buffer and byte == 0x1A:
                os.write(fd, b"\x1e")
                continue
            buffer += bytes([byte])
            length = FRAME_LENGTHS.get(buffer[0])
            if length is not None and len(buffer) == length:
                log("ECOBOX: " + decode_ecobox(buffer))
                buffer = b""
                os.write(fd, b"\x1c")


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(frame):
    crc = crc16(frame)
    return bytes(frame) + bytes([crc & 0xFF, crc >> 8])


def run_lumibox(fd, args):
    addresses = [int(a) for a in args.addresses.split(",")]
    coding_polls = {a: 0 for a in addresses}
    state_after_coding = {a: 1 for a in addresses}
    written = {}
    buffer = b""
    while True:
        data = read_available(fd, 0.2)
        if not data:
            buffer = b""
        buffer += data
        if len(buffer) < 8 or buffer[1] == 0x10 and len(buffer) < 9 + buffer[6]:
            continue
        address, function = buffer[0], buffer[1]
        length = 9 + buffer[6] if function == 0x10 else 8
        frame, buffer = buffer[:length], buffer[length:]
        if crc16(frame[:-2]) != frame[-2] | frame[-1] << 8:
            log("LUMIBOX: CRC error, frame dropped")
            buffer = b""
            continue
        if args.silent or (address not in addresses and address != 0):
            continue
        start = frame[2] << 8 | frame[3]
        if function == 0x03:
            count = frame[4] << 8 | frame[5]
            if start == 0x6400:
                if args.not_ready:
                    state = 6
                elif coding_polls[address] > 0:
                    coding_polls[address] -= 1
                    state = 4
                else:
                    state = state_after_coding[address]
                registers = [state, 0x80]
            elif start == 0x6600:
                registers = [0x0103]
            elif start == 0x7A00:
                registers = [2]
            else:
                os.write(fd, with_crc([address, 0x83, 2]))
                continue
            registers = (registers + [0] * count)[:count]
            reply = [address, 0x03, 2 * count]
            for register in registers:
                reply += [register >> 8, register & 0xFF]
            os.write(fd, with_crc(reply))
        elif function == 0x10:
            values = [frame[7 + 2 * i] << 8 | frame[8 + 2 * i] for i in range(frame[6] // 2)]
            name = WRITE_INSTRUCTIONS.get(start >> 8, hex(start >> 8))
            log("LUMIBOX %d: %s %s" % (address, name, values))
            if address == 0:
                continue
            if args.exception:
                os.write(fd, with_crc([address, 0x90, args.exception]))
                continue
            written[start] = values
            coding_polls[address] = 2
            state_after_coding[address] = args.state_after_write
            os.write(fd, with_crc(list(frame[:6])))
        else:
            os.write(fd, with_crc([address, function | 0x80, 1]))


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("device", choices=["ecobox", "lumibox"])
    parser.add_argument("--tty", default="/tmp/ttyQ0")
    parser.add_argument("--addresses", default="1")
    parser.add_argument("--silent", action="store_true")
    parser.add_argument("--relay", type=int, default=300)
    parser.add_argument("--not-ready", action="store_true")
    parser.add_argument("--exception", type=int, default=0)
    parser.add_argument("--state-after-write", type=int, default=1)
    args = parser.parse_args()
    fd = os.open(args.tty, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    termios.tcflush(fd, termios.TCIOFLUSH)
    log("%s stand-in on %s" % (args.device.upper(), args.tty))
    (run_ecobox if args.device == "ecobox" else run_lumibox)(fd, args)


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        sys.exit(0)
