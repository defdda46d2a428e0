#!/usr/bin/env python3
"""Stand-in for the QuareDex charging station on its RS485 line: a plain Modbus RTU slave.

No charging logic: a register bank loaded from a data file (quaredex.txt beside this script),
answering 03 (read holding registers), 06 (write single register) and 16 (write multiple
registers) at its slave address. A register the file lacks answers exception 02; another
function code answers exception 01. A write to register 775 (new address) is answered at the
new address, which the stand-in uses from then on.

Use: quaredex.py DEVICE_PATH [--data FILE] [--address N]
  stdout: "ready" once it listens; "write ADDRESS = VALUE" for each register a request writes;
          "set ADDRESS = VALUE" for each line taken from stdin (decimal, flushed at once).
  stdin:  lines "ADDRESS VALUE" (value decimal or 0x hex) set a register while it runs, for
          example "1030 1" to start an RFID authorisation. End of stdin ends the stand-in.
Usually started by start.sh, which makes the pty pair with socat.
"""
import argparse
import os
import select
import sys
import tty

ADDRESS_REGISTER = 775
FRAME_GAP = 0.05    # seconds of silence after which input that forms no frame is dropped


def crc16(data):
    """Modbus CRC-16 (polynomial 0xA001 reflected, start 0xFFFF)."""
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(frame):
    crc = crc16(frame)
    return bytes(frame) + bytes([crc & 0xFF, crc >> 8])


def crc_ok(frame):
    return len(frame) >= 4 and crc16(frame[:-2]) == frame[-2] | (frame[-1] << 8)


def parse_number(text):
    value = int(text, 16) if text.lower().startswith('0x') else int(text, 10)
    if not 0 <= value <= 0xFFFF:
        raise ValueError('%s is not a 16-bit value' % text)
    return value


def load_registers(path):
    registers = {}
    with open(path) as data:
        for number, line in enumerate(data, 1):
            line = line.split('#', 1)[0].strip()
            if not line:
                continue
            try:
                address, value = line.split('=')
                registers[int(address.strip(), 10)] = parse_number(value.strip())
            except ValueError:
                sys.exit('%s:%d: expected "ADDRESS = VALUE", got %r' % (path, number, line))
    return registers


def say(line):
    sys.stdout.write(line + '\n')
    sys.stdout.flush()


class Device:
    def __init__(self, registers, address):
        self.registers = registers
        self.address = address
        self.registers[ADDRESS_REGISTER] = address

    def store(self, register, value):
        self.registers[register] = value
        if register == ADDRESS_REGISTER:
            self.address = value

    def answer(self, frame):
        """Returns the answer to a request frame (CRC checked), or None when it is not ours."""
        if frame[0] != self.address:
            return None
        function = frame[1]
        if function == 3:
            start, count = word(frame, 2), word(frame, 4)
            if not 1 <= count <= 125:
                return self.error(function, 3)
            if not self.present(start, count):
                return self.error(function, 2)
            data = bytearray([self.address, 3, 2 * count])
            for register in range(start, start + count):
                data += self.registers[register].to_bytes(2, 'big')
            return with_crc(data)
        if function == 6:
            start, values = word(frame, 2), [word(frame, 4)]
        elif function == 16:
            start, count = word(frame, 2), word(frame, 4)
            if not 1 <= count <= 123 or frame[6] != 2 * count:
                return self.error(function, 3)
            values = [word(frame, 7 + 2 * i) for i in range(count)]
        else:
            return self.error(function, 1)
        if not self.present(start, len(values)):
            return self.error(function, 2)
        if start <= ADDRESS_REGISTER < start + len(values) \
                and not 1 <= values[ADDRESS_REGISTER - start] <= 247:
            return self.error(function, 3)
        for register, value in enumerate(values, start):
            self.store(register, value)
            say('write %d = %d' % (register, value))
        # 06 echoes the request, 16 repeats its start and count; both from the (new) address
        return with_crc(bytes([self.address]) + bytes(frame[1:6]))

    def present(self, start, count):
        return all(register in self.registers for register in range(start, start + count))

    def error(self, function, code):
        return with_crc([self.address, function | 0x80, code])


def word(frame, index):
    return (frame[index] << 8) | frame[index + 1]


def take_frames(buffer):
    """Removes complete requests from the front of buffer and yields those with a good CRC.
    A function code's length is known for 03, 06 and 16; a bad CRC drops one byte (resync)."""
    while len(buffer) >= 2:
        function = buffer[1]
        if function in (3, 6):
            length = 8
        elif function == 16:
            if len(buffer) < 7:
                return
            length = 9 + buffer[6]
        else:
            return      # unknown length: decided after the gap
        if len(buffer) < length:
            return
        if crc_ok(buffer[:length]):
            yield bytes(buffer[:length])
            del buffer[:length]
        else:
            del buffer[0]


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    parser = argparse.ArgumentParser(description='QuareDex stand-in: a Modbus RTU slave on a serial device.')
    parser.add_argument('device', help='serial device to serve, e.g. the device end of a socat pty pair')
    parser.add_argument('--data', default=os.path.join(here, 'quaredex.txt'), help='register file')
    parser.add_argument('--address', type=int, default=1, help='slave address (default 1)')
    args = parser.parse_args()
    if not 1 <= args.address <= 247:
        parser.error('the slave address must be 1 to 247')

    device = Device(load_registers(args.data), args.address)
    port = os.open(args.device, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(port)
    buffer = bytearray()
    pending = b''   # stdin text not yet ended by a newline
    say('ready')

    while True:
        readable, _, _ = select.select([port, 0], [], [], FRAME_GAP if buffer else None)
        if port in readable:
            try:
                data = os.read(port, 512)
            except OSError as error:
                sys.exit('quaredex: reading %s failed: %s' % (args.device, error))
            if not data:
                sys.exit('quaredex: %s was closed (socat ended)' % args.device)
            buffer += data
            serve(port, device, take_frames(buffer))
        if 0 in readable:
            data = os.read(0, 4096)
            if not data:
                return      # end of stdin ends the stand-in
            pending += data
            *lines, pending = pending.split(b'\n')
            for line in lines:
                set_from_line(device, line.decode(errors='replace'))
        if not readable and buffer:
            # silence after input that forms no complete 03/06/16 frame: a request with another
            # function code, or garbage, perhaps in front of a request (resynchronise on it)
            while buffer:
                if crc_ok(buffer) and buffer[1] not in (3, 6, 16):
                    serve(port, device, [bytes(buffer)])
                    buffer.clear()
                else:
                    del buffer[0]
                    serve(port, device, take_frames(buffer))


def serve(port, device, frames):
    for frame in frames:
        reply = device.answer(frame)
        if reply:
            os.write(port, reply)


def set_from_line(device, line):
    fields = line.replace('=', ' ').split()
    if not fields:
        return
    try:
        if len(fields) != 2:
            raise ValueError('expected "ADDRESS VALUE"')
        register, value = int(fields[0], 10), parse_number(fields[1])
        if register == ADDRESS_REGISTER and not 1 <= value <= 247:
            raise ValueError('slave address must be 1 to 247')
    except ValueError as error:
        sys.stderr.write('quaredex: ignored %r: %s\n' % (line, error))
        sys.stderr.flush()
        return
    device.store(register, value)
    say('set %d = %d' % (register, value))


if __name__ == '__main__':
    try:
        main()
    except KeyboardInterrupt:
        pass
