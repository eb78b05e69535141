#!/usr/bin/env python3
# Stand-in for the orientation sensor, which does not exist here. It opens a pseudo-terminal pair,
# links the program's end to the path given (default /tmp/sensor-tty), and answers each request
# framed as [0x9A][id][payload][xor checksum seeded with 0x9A] with the replies of Device's tables.
# Once a stream is enabled it sends orientation and sensor frames computed from a turning body.
import math, os, select, struct, sys, time, tty

HEADER = 0x9A
ACK, STREAM_ON, STATUS, REGISTER, ERRORS, ORIENTATION, ANGLES = 0x8F, 0xB9, 0x89, 0xB6, 0xB7, 0xBA, 0xDC
STATUS_REQ, SET_GYRO_PFILTER, SET_BAUD_RATE, RESTART, CLEAR_ERRORS, SET_TEST = 0x50, 0x22, 0x2E, 0x28, 0x54, 0x52
READ_REGISTER, GET_INST_ERRORS, ENABLE_STREAM, GET_ORIENTATION, GET_EULER_ANGLES = 0x36, 0x37, 0x39, 0x3A, 0x5C
# Highest argument the device takes for these requests; a higher one is refused.
LIMITS = {STATUS_REQ: 0x14, SET_GYRO_PFILTER: 3, SET_BAUD_RATE: 1}
KNOWN = set(range(0x10, 0x40)) | set(range(0x50, 0x5E))


def frame(kind, payload):
    body = bytes([kind]) + bytes(payload)
    checksum = HEADER
    for b in body:
        checksum ^= b
    return bytes([HEADER]) + body + bytes([checksum])


def int24(v):
    return struct.pack('<i', v)[:3]


class Device:
    def __init__(self, fd):
        self.fd, self.start = fd, time.time()
        self.streaming, self.self_tested, self.errors, self.served = False, False, 0, 0

    def ms(self):
        return int((time.time() - self.start) * 1000)

    def quaternion(self):
        # The body turns about a tilted axis at 0.5 rad/s.
        half = 0.25 * (time.time() - self.start)
        s = math.sin(half) / math.sqrt(2)
        return math.cos(half), s, 0.0, s

    def euler(self):
        w, x, y, z = self.quaternion()
        roll = math.atan2(2 * (w * x + y * z), 1 - 2 * (x * x + y * y))
        pitch = math.asin(max(-1.0, min(1.0, 2 * (w * y - z * x))))
        yaw = math.atan2(2 * (w * z + x * y), 1 - 2 * (y * y + z * z))
        return [int(math.degrees(a)) for a in (roll, pitch, yaw)]

    def send(self, kind, payload):
        os.write(self.fd, frame(kind, payload))

    def answer(self, data):
        if len(data) < 3 or data[0] != HEADER:
            return
        checksum = HEADER
        for b in data[1:-1]:
            checksum ^= b
        if checksum != data[-1]:
            self.errors += 1
            return
        kind, arg = data[1], (data[2] if len(data) > 3 else 0)
        self.served += 1
        roll, pitch, yaw = self.euler()
        if kind == READ_REGISTER:
            self.send(REGISTER, [self.served & 0xFF])
        elif kind == GET_ORIENTATION:
            self.send(ORIENTATION, bytes([arg]) + struct.pack('<i', yaw * 100))
        elif kind == GET_INST_ERRORS:
            self.send(ERRORS, bytes([arg, self.errors & 0xFF, int(self.streaming), int(self.self_tested), 0, 0])
                      + struct.pack('<hi', 25, self.ms()) + bytes(5) + bytes([int(self.errors > 0)] * 7))
        elif kind == GET_EULER_ANGLES:
            angles = [a & 0xFF for a in (roll, pitch, yaw)]
            self.send(ANGLES, bytes([arg, 0, 0, 0, 0, 0]) + struct.pack('<hi', yaw, self.ms())
                      + bytes(angles + [0] * 4) + bytes(9) + bytes(angles + [0]))
        elif kind == ENABLE_STREAM:
            self.streaming = arg != 0
            self.send(STREAM_ON, [arg])
        else:
            refused = kind not in KNOWN or arg > LIMITS.get(kind, 0xFF)
            if kind == STATUS_REQ and not refused:
                self.send(STATUS, [int(self.streaming) | int(self.self_tested) << 1 | int(self.errors > 0) << 2])
            if kind == CLEAR_ERRORS:
                self.errors = 0
            if kind == SET_TEST:
                self.self_tested = True
            self.send(ACK, [1 if refused else 0])
            if kind == RESTART:
                self.streaming = False

    def stream(self):
        ts = struct.pack('<i', self.ms())
        q = [int(round(c * 10000)) for c in self.quaternion()]
        t = time.time() - self.start
        rates = [int(500 * math.sin(t + i)) for i in range(3)]
        accel = [int(1000 * math.cos(t + i)) for i in range(3)]
        self.send(0x8A, ts + struct.pack('<4h', *q) + b''.join(int24(v) for v in rates + accel))
        self.send(0x80, ts + b''.join(int24(v) for v in rates + accel))


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else '/tmp/sensor-tty'
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print(link, flush=True)
    device, data, next_frame = Device(master), b'', time.time()
    while True:
        ready, _, _ = select.select([master], [], [], 0.02)
        if ready:
            data += os.read(master, 1024)
            continue
        # The program sends one request at a time with pauses between, so a silence ends it.
        if data:
            device.answer(data)
            data = b''
        if device.streaming and time.time() >= next_frame:
            device.stream()
            next_frame = time.time() + 0.05


if __name__ == '__main__':
    main()
