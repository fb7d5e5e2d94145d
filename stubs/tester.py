#!/usr/bin/env python3
"""Stand-in for the roughness tester on a serial line, for running the program without one.

Opens a pseudo-terminal, prints its path (the port to enter in Settings) and answers the
program's requests from the measurements in FILE: one line each, the serial number and the
21 values in the order RA RQ RSM RZ RT RP RV RC RSK RMAX RYJIS RZJIS RPASME RPMASME RVASME
R3Z R3ZMAX RZ1MAX RKU RDQ RMRC. The profile points are computed from each line's values.
The model and the configuration (enum values) come from the options.

    python3 stubs/tester.py FILE [--model 2200] [--parameter 24] [--sampling 1] ...
"""
import argparse, math, os, struct, sys, tty

START, END = 250, 229
STD_LEN, RECORD_LEN = 24, 11103


def frame(token, payload, length):
    body = bytes([START, token]) + payload
    return body + bytes(length - len(body) - 1) + bytes([END])


def points(amplitude, count, period):
    return [max(-32768, min(32767, round(amplitude * 100 * math.sin(2 * math.pi * i / period)))) for i in range(count)]


def record(serial, values, config):
    rz, ra = values[3], values[0]
    payload = bytes(4) + struct.pack("<21f", *values) + serial + bytes(config)
    payload += struct.pack("<3000h", *points(rz, 3000, 100)) + struct.pack("<2500h", *points(ra, 2500, 250))
    return frame(55, payload, RECORD_LEN)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("file")
    ap.add_argument("--model", type=int, default=2200)
    ap.add_argument("--serial", default="RT220001")
    ap.add_argument("--parameter", type=int, default=23, help="GlobalParameter, e.g. 24 = DIN_34")
    ap.add_argument("--sampling", type=int, default=1, help="GlobalSamplingLength, e.g. 1 = LEN_080")
    ap.add_argument("--evaluation", type=int, default=2, help="GlobalEvaluationLength, e.g. 2 = LEN_3")
    ap.add_argument("--units", type=int, default=0, help="GlobalSystemOfUnits, 0 = METRIC")
    ap.add_argument("--language", type=int, default=2, help="GlobalDeviceLanguage, 2 = ENGLISH")
    a = ap.parse_args()

    config = [a.parameter, a.sampling, a.evaluation]
    measures = []
    with open(a.file) as f:
        for line in f:
            fields = line.split()
            if fields:
                serial = fields[0].encode("ascii")[:8].ljust(8)
                measures.append(record(serial, [float(v) for v in fields[1:22]], config))

    master, slave = os.openpty()
    tty.setraw(slave)
    print(os.ttyname(slave), flush=True)

    answers = {
        112: lambda: [frame(113, struct.pack("<i", a.model) + a.serial.encode("ascii")[:8].ljust(8), STD_LEN)],
        50: lambda: [frame(51, bytes(config + [a.units, a.language]), STD_LEN)],
        52: lambda: [frame(53, bytes([len(measures)]), STD_LEN)],
        54: lambda: measures[:20],
    }
    pending = b""
    while True:
        pending += os.read(master, 64)
        while len(pending) >= 3:
            if pending[0] != START or pending[2] != END:
                pending = pending[1:]
                continue
            token, pending = pending[1], pending[3:]
            for answer in answers.get(token, lambda: [])():
                os.write(master, answer)


if __name__ == "__main__":
    sys.exit(main())
