# Stand-in for the measuring device: answers the program's serial commands on stdin/stdout
# (a pseudo-terminal set up by device.sh). Usage: python3 device.py MEMFILE
import os
import sys
import time

ESC = b"\x1b"

memfile = os.path.abspath(sys.argv[1])
started = time.monotonic()      # operating time counts from here, reset by HY
cal_seconds = 86400             # calibration time, J answers it, K<seconds> stores it
cal_value = 5000                # CAL value in hundredths, E answers it, F<value> stores it
switched_off = False            # after O the device answers nothing more


def memory():
    """The stored readings: the non-empty lines of the memory file."""
    try:
        with open(memfile) as f:
            return [line.strip() for line in f if line.strip()]
    except FileNotFoundError:
        return []


def reading():
    """The current reading 'TTTT DDDD': the last stored one, else a slowly changing value."""
    stored = memory()
    if stored:
        return stored[-1]
    step = int(time.monotonic() - started) // 10
    return "%04d %04d" % (1200 + step % 50, 450 + step % 30)


def number(text, old):
    try:
        return int(text)
    except ValueError:
        return old


def answer(cmd):
    """Returns the reply lines for one command (without line ends)."""
    global started, cal_seconds, cal_value, switched_off
    if cmd == "P":
        return [reading()]
    if cmd == "G":
        return ["gSEK %d" % int(time.monotonic() - started)]
    if cmd == "HY":
        started = time.monotonic()
        return []
    if cmd == "J":
        return ["jSEK %d" % cal_seconds]
    if cmd.startswith("K"):
        cal_seconds = number(cmd[1:], cal_seconds)
        return ["kSEK %d" % cal_seconds]
    if cmd == "E":
        return ["eCAL %04d" % cal_value]
    if cmd.startswith("F"):
        cal_value = number(cmd[1:], cal_value)
        return ["fCAL %04d" % cal_value]
    if cmd == "NY":
        open(memfile, "w").close()
        return []
    if cmd == "O":
        switched_off = True
        return []
    if cmd == "M":
        stored = memory()
        return ["mMEM %d" % len(stored)] + stored
    return []


def main():
    pending = b""
    while True:
        try:
            data = os.read(0, 1024)
        except OSError:         # the pseudo-terminal went away (socat ended)
            break
        if not data:
            break
        pending += data
        while b"\n" in pending:
            line, pending = pending.split(b"\n", 1)
            # A command is the text before ESC; the "\r" and the extra "\n" after it are dropped.
            cmd = line.split(ESC, 1)[0].strip(b"\r").decode("ascii", "replace").strip()
            if not cmd or switched_off:
                continue
            reply = answer(cmd)
            if reply:
                os.write(1, "".join(l + "\r\n" for l in reply).encode("ascii", "replace"))


if __name__ == "__main__":
    main()
