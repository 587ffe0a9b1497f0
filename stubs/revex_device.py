#!/usr/bin/env python3
"""Stand-in for the electrical-safety tester that REVEXplusPC works over a serial line.

It makes a pseudo-terminal pair, links the program's end as /dev/ttyUSB0 (or the path given as the
first argument) and keeps it open while it runs; stopping it (SIGTERM, SIGINT) removes the link, so
the program sees the device unplugged.

It reads the program's chunks `label<Command>`: a measure type (<Rpe> .. <cosFext>, <Weld>) selects
the type, <Id>, <Cal> and <Inv> switch those flags, and the label before '<', where there is one,
becomes the note. <Single>, <Repeat> and <Start> answer with one result line
`note\\tType\\tvalue\\tunit\\tId\\tCal\\tInv\\r\\n`, whose value it computes for the type from a
simulated appliance on 230 V mains (decimal comma); <Stop> answers nothing; text it can't read is
ignored.
"""
import os
import random
import re
import signal
import sys
import tty

# Type: (unit, value from the simulated appliance's mains voltage u, current i and power factor pf)
MEASURES = {
    "Rpe": ("Ohm", lambda u, i, pf: 0.05 + 0.002 * i),
    "Riso": ("MOhm", lambda u, i, pf: 18.0 / (1.0 + 0.05 * i)),
    "Isub": ("mA", lambda u, i, pf: u / 200.0),
    "Ipe": ("mA", lambda u, i, pf: u / 400.0),
    "Idif": ("mA", lambda u, i, pf: u / 600.0),
    "U": ("V", lambda u, i, pf: u),
    "I": ("A", lambda u, i, pf: i),
    "IextA": ("A", lambda u, i, pf: 1.5 * i),
    "IextmA": ("mA", lambda u, i, pf: u / 150.0),
    "P": ("W", lambda u, i, pf: u * i * pf),
    "S": ("VA", lambda u, i, pf: u * i),
    "cosF": ("-", lambda u, i, pf: pf),
    "Pext": ("W", lambda u, i, pf: 1.5 * u * i * pf),
    "Sext": ("VA", lambda u, i, pf: 1.5 * u * i),
    "cosFext": ("-", lambda u, i, pf: pf),
    "Weld": ("V", lambda u, i, pf: 0.3 * u),
}
FLAGS = ("Id", "Cal", "Inv")
ACTIONS = ("single", "repeat", "start")
CHUNK = re.compile(r"([^<>]*)<([^<>]*)>")


class Device:
    def __init__(self):
        self.measure = "Rpe"
        self.note = ""
        self.flags = {flag: False for flag in FLAGS}
        self.pending = ""

    def result_line(self):
        u = random.gauss(230.0, 1.5)
        i = abs(random.gauss(4.0, 0.3))
        pf = min(1.0, abs(random.gauss(0.92, 0.02)))
        unit, value = MEASURES[self.measure]
        text = ("%.2f" % value(u, i, pf)).replace(".", ",")
        flags = [flag if self.flags[flag] else "" for flag in FLAGS]
        return "\t".join([self.note, self.measure, text, unit] + flags) + "\r\n"

    def command(self, label, command):
        """One chunk label<command>; returns the answer, '' for none."""
        if label:
            self.note = label
        name = command.strip().lower()
        for measure in MEASURES:
            if measure.lower() == name:
                self.measure = measure
        for flag in FLAGS:
            if flag.lower() == name:
                self.flags[flag] = not self.flags[flag]
        return self.result_line() if name in ACTIONS else ""

    def receive(self, text):
        """Takes what the program wrote; a chunk not closed yet waits for the rest."""
        self.pending += text
        answer = ""
        end = self.pending.rfind(">") + 1
        for label, command in CHUNK.findall(self.pending[:end]):
            answer += self.command(label.strip("\r\n"), command)
        self.pending = self.pending[end:]
        return answer


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    device = Device()
    print("tester stand-in on %s (%s)" % (link, os.ttyname(slave)), flush=True)
    try:
        while True:
            answer = device.receive(os.read(master, 1024).decode("latin-1"))
            if answer:
                os.write(master, answer.encode("latin-1"))
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(link)
        os.close(slave)
        os.close(master)


if __name__ == "__main__":
    main()
