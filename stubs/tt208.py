#!/usr/bin/env python3
"""Stand-in for the TT-208 timer unit and its USB cable, which can't be had here.

Opens a pseudo-terminal and links it as /dev/ttyUSB0 (or the path given as the first argument,
or in TT208_PORT), keeps the unit's clock, settings and all 4 x 8 x 80 steps in memory, answers
every command that Form_Main sends from that state, and prints one line for each command.
"""
import datetime
import os
import pty
import signal
import sys
import tty

LINK = sys.argv[1] if len(sys.argv) > 1 else os.environ.get('TT208_PORT', '/dev/ttyUSB0')
VERSION = 'TT-208 stand-in 1.0'
# payload length of each command the program sends
LENGTH = {'RDCONN': 0, 'STPRTC': 0, 'WRTIME': 7, 'RDTIME': 0, 'WRCOUT': 8, 'RDCOUT': 0,
          'WRSTAT': 1, 'RDSTAT': 0, 'WRMCLK': 1, 'RDMCLK': 0, 'WRPROG': 1, 'RDPROG': 0,
          'WRPASS': 4, 'RDPASS': 0, 'WRCH0': 11, 'RDCH0': 2, 'PLAYON': 4, 'PLAYOF': 0,
          'TSVERS': 0, 'TSEEPR': 0, 'TSCOUT': 8, 'TSCTRL': 1, 'TSSYNC': 1, 'TSWEST': 0, 'TSBUZZ': 0}
DAYS = ['Sun', 'Mon', 'Tue', 'Wed', 'Thu', 'Fri', 'Sat']
FREE = '\x00\x00\x00\x01\x00\x01\x00\x00'  # step[2..9] of a free step


def num(c):
    return ord(c) // 16 * 10 + ord(c) % 16


def bcd(n):
    return chr(n // 10 * 16 + n % 10)


def days(mask):
    return ' '.join(d for i, d in enumerate(DAYS) if ord(mask) & (0x40 >> i)) or 'no day'


def describe(step):
    mask, hour, minute, msg, status, level, hour_end, min_end = step
    if status != '\x01':
        return 'free'
    text = '%s %02d:%02d' % (days(mask), num(hour), num(minute))
    text += '-%02d:%02d level ON' % (num(hour_end), num(min_end)) if level == '\x02' else ' pulse'
    return text + (', Westminster' if msg == '\x02' else '')


class Unit:
    def __init__(self):
        self.offset = datetime.timedelta(0)
        self.cout, self.stat, self.mclk, self.prog, self.password = '\x01' * 8, '\x01', '\x00', '\x01', '1234'
        self.steps = {}

    def clock(self):
        return datetime.datetime.now().replace(microsecond=0) + self.offset

    def answer(self, cmd, data):
        """Carries out one command: its reply's payload and the line that tells it."""
        name = cmd[:5] if cmd[:5] in ('RDCH0', 'WRCH0') else cmd
        outputs = lambda s, words: ' '.join(words[ord(c) == 2] for c in s)
        if name == 'WRTIME':
            time = datetime.datetime(2000 + num(data[0]), num(data[1]), num(data[2]), num(data[4]), num(data[5]), num(data[6]))
            self.offset = time - datetime.datetime.now().replace(microsecond=0)
            return 'OK', 'WRTIME %s (%s)' % (time, days(data[3]))
        if name == 'RDTIME':
            t = self.clock()
            return (bcd(t.year % 100) + bcd(t.month) + bcd(t.day) + chr(0x40 >> (t.weekday() + 1) % 7)
                    + bcd(t.hour) + bcd(t.minute) + bcd(t.second)), 'RDTIME %s' % t
        if name in ('WRCH0', 'RDCH0'):
            key = (ord(data[1]), int(cmd[5]), ord(data[0]))
            if name == 'WRCH0':
                self.steps[key] = data[3:]
            step = self.steps.get(key, FREE)
            text = '%s program %d channel %d step %d: %s' % (cmd, key[0], key[1], key[2] + 1, describe(step))
            return ('OK' if name == 'WRCH0' else data[:2] + step), text
        if name[:2] == 'WR':
            attr = {'WRCOUT': 'cout', 'WRSTAT': 'stat', 'WRMCLK': 'mclk', 'WRPROG': 'prog', 'WRPASS': 'password'}[name]
            setattr(self, attr, data)
        if name in ('WRCOUT', 'RDCOUT'):
            return ('OK' if name == 'WRCOUT' else self.cout), '%s %s' % (name, outputs(self.cout, ('NO', 'NC')))
        if name in ('WRSTAT', 'RDSTAT'):
            return ('OK' if name == 'WRSTAT' else self.stat), '%s %s' % (name, ['slave', 'master'][ord(self.stat)])
        if name in ('WRMCLK', 'RDMCLK'):
            return ('OK' if name == 'WRMCLK' else self.mclk), '%s %s' % (name, ['TT master', 'external', 'PC master'][ord(self.mclk)])
        if name in ('WRPROG', 'RDPROG'):
            return ('OK' if name == 'WRPROG' else self.prog), '%s program %d' % (name, ord(self.prog))
        if name in ('WRPASS', 'RDPASS'):
            return ('OK' if name == 'WRPASS' else self.password), '%s %s' % (name, self.password)
        if name == 'PLAYON':
            text = 'PLAYON channel %d, %s, ' % (ord(data[0]), ['None', 'Westminster'][ord(data[1]) == 2])
            return 'OK', text + ('level ON, %d min' % ord(data[3]) if data[2] == '\x02' else 'pulse')
        if name == 'TSVERS':
            return VERSION, 'TSVERS ' + VERSION
        if name == 'TSCOUT':
            return 'OK', 'TSCOUT ' + outputs(data, ('off', 'ON'))
        if name in ('TSCTRL', 'TSSYNC'):
            return 'OK', '%s %s' % (name, [['off', 'ON'], ['LOW', 'HIGH']][name == 'TSSYNC'][ord(data) == 2])
        return 'OK', {'RDCONN': 'RDCONN connected', 'STPRTC': 'STPRTC transfer mode', 'PLAYOF': 'PLAYOF stopped',
                      'TSEEPR': 'TSEEPR I2C EEPROM OK', 'TSWEST': 'TSWEST Westminster chime', 'TSBUZZ': 'TSBUZZ buzzer'}[name]


def main():
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(LINK):
        os.remove(LINK)
    os.symlink(os.ttyname(slave), LINK)
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    print('TT-208 stand-in on %s' % LINK, flush=True)
    unit, rx = Unit(), ''
    try:
        while True:
            rx += os.read(master, 4096).decode('latin-1')
            while len(rx) >= 6:
                cmd = rx[:6]
                name = cmd[:5] if cmd[:5] in ('RDCH0', 'WRCH0') else cmd
                if name not in LENGTH:
                    rx = rx[1:]
                    continue
                if len(rx) < LENGTH[name] + 8:
                    break
                reply, line = unit.answer(cmd, rx[6:6 + LENGTH[name]])
                rx = rx[LENGTH[name] + 8:]
                os.write(master, (cmd + reply + '\r\n').encode('latin-1'))
                print(line, flush=True)
    finally:
        os.remove(LINK)


if __name__ == '__main__':
    main()
