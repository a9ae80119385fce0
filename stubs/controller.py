#!/usr/bin/env python3
"""Stand-in for the arm's controller, the device on the serial port COM9, which is not on these
machines. It makes a pseudo-terminal and links it as COM9 in the folder that it is given (the
program's working folder), so that the program's SerialPort("COM9") opens it; under Mono that
needs ptyshim.so beside this file in LD_PRELOAD.

It prints each line that the program sends, one a line. It sends what the program's timer reads:
a status line, OK, and then the four servo loads, one a line; the next such block only once the
program has read the last one. Typed on its stdin, four numbers set the loads (0 at start), and
CHYBA makes it send the line CHYBA once in place of the next block.

Usage: python3 controller.py FOLDER"""
import array
import fcntl
import os
import select
import sys
import termios
import time
import tty


def unread(fd):
    count = array.array("i", [0])
    fcntl.ioctl(fd, termios.FIONREAD, count)
    return count[0]


def main():
    folder = sys.argv[1] if len(sys.argv) > 1 else "."
    master, slave = os.openpty()
    tty.setraw(slave)
    link = os.path.join(folder, "COM9")
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    loads = ["0", "0", "0", "0"]
    chyba = False
    received = b""
    sent = 0.0
    watched = [master, sys.stdin]
    try:
        while True:
            ready, _, _ = select.select(watched, [], [], 0.05)
            if master in ready:
                received += os.read(master, 1024)
                while b"\n" in received:
                    line, received = received.split(b"\n", 1)
                    print(line.decode("utf-8", "replace"), flush=True)
            if sys.stdin in ready:
                words = sys.stdin.readline()
                if not words:
                    watched.remove(sys.stdin)
                elif words.strip() == "CHYBA":
                    chyba = True
                else:
                    try:
                        values = [str(int(word)) for word in words.split()]
                    except ValueError:
                        values = []
                    if len(values) == 4:
                        loads = values
                    else:
                        print("type four loads (0 to 1000) or CHYBA", file=sys.stderr, flush=True)
            # What was written a moment ago may not yet be counted as unread.
            if unread(slave) == 0 and time.monotonic() - sent > 0.02:
                block = ["CHYBA"] if chyba else ["OK"] + loads
                chyba = False
                os.write(master, ("\n".join(block) + "\n").encode())
                sent = time.monotonic()
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(link)


if __name__ == "__main__":
    main()
