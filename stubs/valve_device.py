#!/usr/bin/env python3
"""Stand-in for the valve controllers on the RS-485 line: a Modbus RTU slave on stdin/stdout.

Units 1 to 100 (one unit a group) each hold 100 controllers of 8 rooms. Room r (0-7) of
controller c (1-100) starts at register (c-1)*24 + r*3:
  +0  high byte mode (0 off, 1 on, 2 실내, 3 예약, 4 예약 off, 5 외출, 6 목욕),
      low byte flags (0x02 burner running, 0x80 locked)
  +1  current temperature in tenths
  +2  set temperature in tenths
Rooms start off, current 20.0, set 23.0. Function 3 reads, functions 6 and 16 write and are
answered as Modbus answers them. A function 16 write of two registers from 0x2329 whose second
value is a command (1 on, 2 off, 3 실내, 4 예약, 5 외출, 7 lock, 8 unlock), or from 0x232A
whose second value is a set temperature, applies to every room of the unit. Unit 0 is broadcast:
applied to every unit, never answered. A frame with a bad CRC gets no answer. The burner flag
is kept set while a room is in 실내 with its current temperature below its set one.

Frames are delimited by silence on the line, as RTU delimits them. Put it behind a pty with
  socat pty,raw,echo=0,link=/dev/ttyUSB90 EXEC:"python3 stubs/valve_device.py"
"""
import os
import select
import sys

ROOM_REGISTERS = 100 * 24
COMMAND, TEMPERATURE = 0x2329, 0x232A
MODES = {1: 1, 2: 0, 3: 2, 4: 3, 5: 5}


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def new_unit():
    registers = [0] * ROOM_REGISTERS
    for room in range(0, ROOM_REGISTERS, 3):
        registers[room + 1] = 200
        registers[room + 2] = 230
    return registers


units = {unit: new_unit() for unit in range(1, 101)}


def update_burners(registers):
    for room in range(0, ROOM_REGISTERS, 3):
        mode, flags = registers[room] >> 8, registers[room] & 0xFF
        if mode == 2 and registers[room + 1] < registers[room + 2]:
            flags |= 0x02
        else:
            flags &= ~0x02
        registers[room] = (mode << 8) | flags


def apply_to_rooms(registers, start, value):
    for room in range(0, ROOM_REGISTERS, 3):
        if start == TEMPERATURE:
            registers[room + 2] = value
        elif value in MODES:
            registers[room] = (MODES[value] << 8) | (registers[room] & 0xFF)
        elif value == 7:
            registers[room] |= 0x80
        elif value == 8:
            registers[room] &= ~0x80


def write(registers, start, values):
    if start in (COMMAND, TEMPERATURE) and len(values) == 2:
        apply_to_rooms(registers, start, values[1])
    elif start + len(values) <= ROOM_REGISTERS:
        registers[start:start + len(values)] = values
    else:
        return False
    update_burners(registers)
    return True


def answer(frame):
    """Returns the reply to one request frame, or None when none is due."""
    if len(frame) < 8 or crc16(frame[:-2]) != frame[-2:]:
        return None
    unit, function = frame[0], frame[1]
    start, count = int.from_bytes(frame[2:4], "big"), int.from_bytes(frame[4:6], "big")
    targets = list(units.values()) if unit == 0 else [units[unit]] if unit in units else []
    if function == 3:
        if start >= ROOM_REGISTERS:
            reply = bytes([unit, 0x83, 2])
        else:
            # Registers past the rooms read as 0: the poll of block 24 (controllers 97 to 100)
            # asks for 0x60 + 24 registers from 0x900.
            registers = targets[0] + [0] * count if targets else []
            data = b"".join(v.to_bytes(2, "big") for v in registers[start:start + count])
            reply = bytes([unit, 3, len(data)]) + data
    elif function == 6:
        ok = all([write(registers, start, [count]) for registers in targets])
        reply = frame[:6] if ok else bytes([unit, 0x86, 2])
    elif function == 16:
        values = [int.from_bytes(frame[7 + 2 * i:9 + 2 * i], "big") for i in range(count)]
        ok = all([write(registers, start, values) for registers in targets])
        reply = frame[:6] if ok else bytes([unit, 0x90, 2])
    else:
        reply = bytes([unit, function | 0x80, 1])
    if unit == 0 or not targets:
        return None
    return reply + crc16(reply)


def main():
    frame = b""
    while True:
        ready, _, _ = select.select([0], [], [], 0.02 if frame else None)
        if ready:
            data = os.read(0, 512)
            if not data:
                return
            frame += data
        else:
            reply = answer(frame)
            frame = b""
            if reply:
                os.write(1, reply)


if __name__ == "__main__":
    main()
