#!/usr/bin/env python3
"""Stand-in for an RFID reader on a serial cable, which these machines lack.

It makes a pseudo-terminal, links it as COMn in a folder (where FreeWedge looks for its ports) and
answers what the program asks, but only while the line is set to the reader's own baud rate:
  ASCII reader:   "V\\r" gets the name; a VL57 reader also answers "C\\r" with its parameters
                  (command char, hex fields, 10-character clock, "\\r") and stores a "c..." line
                  written back, answering "OK\\r".
  network reader: the version frame (DLE STX, units, command 0x56, DLE ETX, XOR) gets a frame of
                  the same layout whose data is the name.
Each line on standard input is a tag read it sends: the text itself for an ASCII reader, the hex
bytes of command and data for a network reader. It reports on standard output: "ready" once the
port is linked, "received HEX" for every chunk the program wrote, "parameters TEXT" for a stored
VL57 line.

usage: reader.py FOLDER COMn [--baud 19200] [--name LID650] [--network] [--parameters HEX]
                 [--no-parameters]
"""
import argparse
import os
import pty
import select
import signal
import sys
import termios
import tty

DLE, STX, ETX = 0x10, 0x02, 0x03
COMMAND_VERSION = 0x56


def frame(units, payload):
    """DLE STX, units, payload with each DLE doubled, DLE ETX, then the XOR of all bytes before."""
    body = bytes(units) + bytes(payload)
    data = bytes([DLE, STX]) + body.replace(bytes([DLE]), bytes([DLE, DLE])) + bytes([DLE, ETX])
    check = 0
    for byte in data:
        check ^= byte
    return data + bytes([check])


def take_frame(buffer):
    """Returns (units and payload of the first whole frame, rest) or (None, buffer)."""
    start = buffer.find(bytes([DLE, STX]))
    if start < 0:
        return None, buffer
    body = bytearray()
    i = start + 2
    while i + 1 < len(buffer):
        if buffer[i] == DLE and buffer[i + 1] == DLE:
            body.append(DLE)
            i += 2
        elif buffer[i] == DLE and buffer[i + 1] == ETX:
            if i + 2 >= len(buffer):
                return None, buffer
            return bytes(body), buffer[i + 3:]
        else:
            body.append(buffer[i])
            i += 1
    return None, buffer


class Reader:
    def __init__(self, args):
        self.args = args
        self.parameters = "C" + args.parameters + "0000000000"
        self.pending = b""
        self.master, self.slave = pty.openpty()
        tty.setraw(self.slave)
        self.link = os.path.join(args.folder, args.port)
        if os.path.lexists(self.link):
            os.remove(self.link)
        os.symlink(os.ttyname(self.slave), self.link)

    def report(self, text):
        sys.stdout.write(text + "\n")
        sys.stdout.flush()

    def at_own_baud(self):
        speed = termios.tcgetattr(self.slave)[4]
        return speed == getattr(termios, "B%d" % self.args.baud)

    def send(self, data):
        os.write(self.master, data)

    def received(self, data):
        self.report("received " + data.hex())
        if not self.at_own_baud():
            self.pending = b""
            return
        self.pending += data
        if self.args.network:
            self.answer_network()
        else:
            self.answer_ascii()

    def answer_network(self):
        while True:
            body, self.pending = take_frame(self.pending)
            if body is None:
                return
            if len(body) >= 3 and body[2] == COMMAND_VERSION:
                self.send(frame([body[1], body[0]], bytes([COMMAND_VERSION]) + self.args.name.encode()))

    def answer_ascii(self):
        # A query repeated within one chunk, sent again while the reader was still busy, is
        # answered once.
        answered = set()
        while b"\r" in self.pending:
            line, self.pending = self.pending.split(b"\r", 1)
            # Bytes that are no text (a network frame, Ctrl-Z) end whatever came before them.
            start = max([i + 1 for i, byte in enumerate(line) if byte < 0x20 or byte > 0x7E] + [0])
            command = line[start:].decode("ascii")
            if command.startswith("c"):
                self.parameters = command
                self.report("parameters " + command)
                self.send(b"OK\r")
            elif command[-1:] in answered:
                continue
            elif command.endswith("V"):
                answered.add("V")
                self.send(self.args.name.encode() + b"\r")
            elif command.endswith("C") and "VL57" in self.args.name and not self.args.no_parameters:
                answered.add("C")
                self.send(self.parameters.encode() + b"\r")

    def tag_read(self, line):
        if self.args.network:
            self.send(frame([0x01, 0xFF], bytes.fromhex(line)))
        else:
            self.send(line.encode() + b"\r")

    def run(self):
        signal.signal(signal.SIGTERM, lambda number, stack: sys.exit(0))
        self.report("ready")
        inputs = [self.master, sys.stdin]
        try:
            while True:
                ready, _, _ = select.select(inputs, [], [])
                if self.master in ready:
                    self.received(os.read(self.master, 4096))
                if sys.stdin in ready:
                    line = sys.stdin.readline()
                    if not line:
                        inputs.remove(sys.stdin)
                    if line.strip():
                        self.tag_read(line.strip())
        finally:
            os.remove(self.link)


def main():
    parser = argparse.ArgumentParser(description="RFID reader stand-in on a pseudo-terminal")
    parser.add_argument("folder")
    parser.add_argument("port")
    parser.add_argument("--baud", type=int, default=19200)
    parser.add_argument("--name", default="LID650")
    parser.add_argument("--network", action="store_true")
    parser.add_argument("--parameters", default="00112233445566FF05",
                        help="the 18 hex digits a VL57 reader reports after its command char")
    parser.add_argument("--no-parameters", action="store_true",
                        help="a VL57 reader that never answers the parameter request")
    Reader(parser.parse_args()).run()


if __name__ == "__main__":
    main()
