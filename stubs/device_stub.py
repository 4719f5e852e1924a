"""Stand-in for the telemetry device (hardware, not rebuilt): answers its serial protocol on one end
of a pty pair. Frame: B6 29, length (high, low) of command byte + data, command, data, then
CRC-16/CCITT (poly 0x1021, start 0xFFFF) of length..data, low byte first. DEVICE_INFO (0x17) is
answered with status 0 and the firmware text in code page 866, a byte every 5 ms as a slow serial line
carries it; a frame with a bad CRC gets no answer.
Like a device just switched on, it drops what was sent before it started, then prints "ready".
Usage: device_stub.py PTY_PATH FIRMWARE_TEXT"""
import os
import sys
import termios
import time

DEVICE_INFO = 0x17


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) if crc & 0x8000 else crc << 1
            crc &= 0xFFFF
    return crc


def frame(payload):
    body = len(payload).to_bytes(2, "big") + payload
    return b"\xb6\x29" + body + crc16(body).to_bytes(2, "little")


def main():
    path, firmware = sys.argv[1], sys.argv[2]
    fd = os.open(path, os.O_RDWR | os.O_NOCTTY)
    termios.tcflush(fd, termios.TCIFLUSH)
    print("ready", flush=True)
    buffer = b""
    while True:
        buffer += os.read(fd, 256)
        start = buffer.find(b"\xb6\x29")
        if start < 0:
            buffer = buffer[-1:]
            continue
        buffer = buffer[start:]
        if len(buffer) < 4:
            continue
        size = 4 + int.from_bytes(buffer[2:4], "big") + 2
        if len(buffer) < size:
            continue
        request, buffer = buffer[:size], buffer[size:]
        if crc16(request[2:-2]).to_bytes(2, "little") != request[-2:]:
            continue
        if request[4] == DEVICE_INFO:
            for byte in frame(b"\x00" + firmware.encode("cp866")):
                os.write(fd, bytes([byte]))
                time.sleep(0.005)


if __name__ == "__main__":
    main()
