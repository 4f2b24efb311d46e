#!/usr/bin/env python3
"""Stand-in for the torque wrench (not the device): answers the program's serial commands on a
pseudo-terminal linked as ./COM<n>: probes, queries from a table of defaults, writes.

Usage: wrench.py MODEL PORT [--no-170] [--log FILE]
  MODEL  an AT036 name (R-FH, M-FD, T-FH, T-FHW, T-FD, T-FDD, TPC, TPC2, T-FHLSM, T-TDFHM),
         R-FHD256 (CR/AR commands), or an old T name ending in -OLD, e.g. T-FD-OLD (CT/AT commands)
  PORT   e.g. COM3: the pty's slave is linked as ./COM3 while this runs
One reply line per command line; nothing is sent unasked; a tool is silent to another family's
commands. Writes are kept until a factory reset (AT922, AT18) brings the defaults back.
"""
import argparse, datetime, os, pty, re, signal, sys, tty

AT_MODELS = ("R-FH", "M-FD", "T-FH", "T-FHW", "T-FD", "T-FDD", "TPC", "TPC2", "T-FHLSM", "T-TDFHM")

# AT family: code -> fields after "REccc," that a query answers by default.
AT_DEFAULTS = {
    "006": "120", "008": "6", "012": "1", "013": "1", "014": "10", "015": "0", "016": "3",
    "017": "1", "018": "0", "019": "0", "020": "0", "021": "0", "023": "ABC1234", "024": "0000",
    "026": "05", "027": "1000", "028": "0500", "035": "0", "040": "000", "041": "000",
    "043": "010", "045": "0100", "104": "000,0,000,ABC1234", "105": "0", "108": "05", "109": "0",
    "110": "005", "112": "0", "113": "030", "133": "192.168.001.010", "134": "255.255.255.000",
    "135": "192.168.001.001", "141": "192.168.001.100", "142": "5000", "143": "000",
    "144": "350", "150": "0", "151": "0", "152": "0", "153": "1234567", "154": "10", "155": "0",
    "156": "005", "156,R1": "R1,001", "156,R2": "R2,002", "157": "0", "158": "0", "159": "0",
    "160": "192.168.001.010,255.255.255.000,192.168.001.001,0,05000", "164": "0", "165": "000",
    "167": "0", "170": "0", "171": "0", "172": "5000", "173": "192.168.001.100,05000,0",
    "175": "0", "176": "0000,0000", "177": "0", "178": "0", "179": "0000",
    "180": "SYSTEM".ljust(25), "181": "STATION".ljust(25),
    "182": "0012.30,0010.00,0005.00,000,000,000,03,1",  # answered after the pset number
}
# Old families: two-digit code -> value after "BTnn" / "BRnn".
CT_DEFAULTS = {
    "01": "000", "02": "0", "03": "000", "04": "ABC1234", "05": "05", "06": "0000", "08": "1",
    "09": "1", "10": "0000", "11": "0000", "12": "3", "16": "50", "17": "0", "20": "0",
    "21": "0000", "22": "0000", "23": "0100", "24": "010",
}
CR_DEFAULTS = {
    "01": "000", "02": "0", "03": "000", "04": "ABC1234", "05": "0", "06": "3", "07": "0",
    "08": "0", "09": "0", "10": "0", "11": "0", "12": "1000", "13": "0500", "14": "05",
}
CHANNEL_CODES = ("016", "017", "018", "019", "035")  # AT016,1,<v> writes channel 1


class Wrench:
    def __init__(self, model, no170):
        self.model, self.no170 = model, no170
        if model in AT_MODELS:
            self.family, self.defaults = "AT", dict(AT_DEFAULTS, **{"036": model})
            if model == "M-FD":
                self.defaults["155"] = "2"
            if no170:  # as a T-FHW before version 1.20
                self.defaults["006"] = "110"
        elif model == "R-FHD256":
            self.family, self.defaults = "CR", CR_DEFAULTS
        elif model.endswith("-OLD"):
            self.family, self.defaults = "CT", CT_DEFAULTS
        else:
            raise SystemExit("unknown model: " + model)
        self.reset()

    def reset(self):
        self.values = dict(self.defaults)
        self.clock = datetime.timedelta()  # tool clock minus host clock

    def answer(self, line):
        """The reply line to one command line, or None to stay silent."""
        if self.family == "AT":
            if self.model == "T-FHW" and line == "CT21":  # its TI count, also read the old way
                return "BT21" + self.values["108"]
            return self.answer_at(line) if re.match(r"AT\d{3}", line) else None
        m = re.fullmatch(r"(C|A)%s(\d\d)(.*)" % self.family[1], line)
        if not m or (self.family == "CT" and re.search(r"[?,]", line)):
            return None  # another family's command (e.g. the AT036? probe)
        head, code, value = "B" + self.family[1], m.group(2), m.group(3)
        if m.group(1) == "C":
            return head + code + self.values[code] if code in self.values else head + "ER"
        if code == "01":  # group, judge, id, alphanumeric in one command
            if len(value) < 8:
                return head + "ER"
            self.values.update({"01": value[:3], "02": value[3], "03": value[4:7], "04": value[7:]})
        elif code == "18" and self.family == "CT":
            self.reset()
        elif code == "19" and self.family == "CT":
            self.values.update({"21": "0000", "22": "0000"})
        elif value:
            self.values[code] = value
        elif code not in ("07", "08", "10", "11") or self.family != "CT":
            return head + "ER"
        return head + code + self.values.get(code, "")

    def answer_at(self, line):
        query = line.endswith("?")
        parts = (line[2:-1] if query else line[2:]).split(",")
        code, fields = parts[0], parts[1:]
        if code == "922" and not query:
            self.reset()
            return "RE003,OK"
        if code == "032":
            if query:
                return (datetime.datetime.now() + self.clock).strftime("RE032,%y%m%d,%H%M%S")
            try:
                self.clock = datetime.datetime.strptime("".join(fields), "%y%m%d%H%M%S") - datetime.datetime.now()
            except ValueError:
                return "RE004,ERROR"
            return "RE003,OK"
        if code not in self.values or (code == "170" and self.no170):
            return "RE004,ERROR"
        if query:
            key = ",".join(parts)
            return "RE%s,%s" % (code, self.values.get(key) or ",".join(fields + [self.values[code]]))
        while fields and fields[-1] == "":
            fields.pop()  # five-field codes are sent with empty trailing fields
        if not fields and code == "108":
            fields = ["00"]  # "AT108," (the maker tab's count reset) clears the tightening count
        if not fields:
            return "RE004,ERROR"
        qualified = re.fullmatch(r"R\d+", fields[0]) or code == "182" or \
            (code in CHANNEL_CODES and len(fields) > 1)
        self.values[code + "," + fields[0] if qualified else code] = ",".join(fields)
        return "RE003,OK"


def main():
    ap = argparse.ArgumentParser(description="Stand-in torque wrench on a pseudo-terminal.")
    ap.add_argument("model")
    ap.add_argument("port")
    ap.add_argument("--no-170", action="store_true", help="refuse code 170 (T-FHW before 1.20)")
    ap.add_argument("--log", help="append each command and reply to this file")
    args = ap.parse_args()
    wrench = Wrench(args.model, args.no_170)
    log = open(args.log, "a", buffering=1) if args.log else None

    master, slave = pty.openpty()  # the slave stays open here so the master never sees a hang-up
    tty.setraw(slave)
    link = os.path.abspath(args.port)
    if os.path.islink(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    for sig in (signal.SIGTERM, signal.SIGINT, signal.SIGHUP):
        signal.signal(sig, lambda *_: sys.exit(0))
    try:
        buf = b""
        while True:
            buf += os.read(master, 1024)
            while b"\n" in buf:
                raw, buf = buf.split(b"\n", 1)
                line = raw.decode("ascii", "replace").strip("\r\x11\x13")
                reply = wrench.answer(line)
                if log:
                    log.write("> %s\n< %s\n" % (line, "(no reply)" if reply is None else reply))
                if reply is not None:
                    os.write(master, (reply + "\r\n").encode("ascii", "replace"))
    finally:
        if os.path.islink(link):
            os.remove(link)


if __name__ == "__main__":
    main()
