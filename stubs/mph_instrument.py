#!/usr/bin/env python3
"""Stand-in for the measuring instrument (a device, not rebuilt here).

Opens a pseudo-terminal, prints the path of its slave end (the serial port to
give the program) and answers each "\\n"-ended command with one "\\n"-ended line
until it is ended.  Usage: mph_instrument.py MODEL [readings], MODEL being
MPH471, MPH81, MPH373 or MPH71.  What a client sets is kept.
"""
import argparse
import os
import pty
import tty

MODELS = ("MPH471", "MPH81", "MPH373", "MPH71")
UNITS = {"PH": "pH", "CONC": "mol/l", "CONDUCTO": "S/m", "AMPERO": "uA"}
IONS = ("H+ ise", "NO3- ise", "Cl- ise", "K+ ise")


class Instrument:
    def __init__(self, args):
        self.model = args.model
        self.readings = {"PH": args.ph, "CONC": args.conc,
                         "CONDUCTO": args.cond, "AMPERO": args.ampero}
        self.mv = args.mv
        self.temp = args.temp
        self.mode = "PH"
        self.multi = self.model == "MPH471"
        self.cal = ["NA"] * (5 if self.multi else 3)
        self.slopes = ["-59.16", "-58.90", "-57.20", "-56.00"]
        self.constants = ["1.000", "0.980", "1.020", "0.995"]
        self.ion = 0
        self.tr = {"TR_SLOPE": "1.000e00", "TR_Y": "4.000e00"}

    def answer(self, cmd):
        words = cmd.split()
        if cmd == "VERSION":
            return "UNKN_CMD" if self.model == "MPH71" else self.model
        if cmd == "PING":
            return "OK"
        if cmd == "MODE?":
            return self.mode
        if cmd.startswith("MODE: "):
            self.mode = cmd[6:].strip()
            return "OK"
        if cmd == "MEAS":
            return "%s %s" % (self.readings.get(self.mode, "NA"), UNITS.get(self.mode, ""))
        if cmd == "MV":
            return self.mv
        if cmd == "TEMP":
            return self.temp
        if self.multi:
            return self.answer_multi(words)
        return self.answer_single(cmd, words)

    def answer_multi(self, words):
        if len(words) in (2, 3) and words[0] == "CAL" and words[1] in ("0", "1", "2", "3", "4"):
            i = int(words[1])
            if len(words) == 2:
                return self.cal[i]
            self.cal[i] = words[2]
            return "OK"
        if words == ["DEV", "SLOPE"]:
            return " ".join(self.slopes)
        if words == ["DEV", "CONSTANT"]:
            return " ".join(self.constants)
        if len(words) == 2 and words[0] == "SETUP_ION" and words[1].isdigit():
            n = int(words[1])
            return IONS[n] if n < len(IONS) else "NA"
        if words == ["SELECT_ION"]:
            return str(self.ion)
        if len(words) == 2 and words[0] == "SELECT_ION" and words[1].isdigit():
            if int(words[1]) >= len(IONS):
                return "NA"
            self.ion = int(words[1])
            return "OK"
        return "UNKN_CMD"

    def answer_single(self, cmd, words):
        for n in "123":
            if cmd == "CAL%s?" % n:
                return self.cal[int(n) - 1]
            if cmd.startswith("CAL%s: " % n):
                self.cal[int(n) - 1] = cmd[6:].strip()
                return "OK"
        if words in (["DEV", "SLOPE1"], ["DEV", "SLOPE2"]):
            return self.slopes[int(words[1][-1]) - 1]
        if words == ["DEV", "CONSTANT"]:
            return self.constants[0]
        if self.model == "MPH71":
            for key in self.tr:
                if cmd == key + "?":
                    return self.tr[key]
                if cmd.startswith(key + ": "):
                    self.tr[key] = cmd[len(key) + 2:].strip()
                    return "OK"
        return "UNKN_CMD"


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the measuring instrument.")
    parser.add_argument("model", choices=MODELS)
    parser.add_argument("--ph", default="7.012")
    parser.add_argument("--conc", default="1.250e-03")
    parser.add_argument("--cond", default="1.413e-01")
    parser.add_argument("--ampero", default="2.500e00")
    parser.add_argument("--mv", default="-12.5")
    parser.add_argument("--temp", default="298.15", help="kelvin")
    instrument = Instrument(parser.parse_args())

    master, slave = pty.openpty()
    tty.setraw(slave)
    print(os.ttyname(slave), flush=True)
    pending = b""
    while True:
        try:
            data = os.read(master, 256)
        except OSError:
            break
        if not data:
            break
        pending += data
        while b"\n" in pending:
            line, pending = pending.split(b"\n", 1)
            reply = instrument.answer(line.decode("ascii", "replace").strip())
            os.write(master, reply.encode("ascii") + b"\n")


if __name__ == "__main__":
    main()
