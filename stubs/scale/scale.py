#!/usr/bin/env python3
# Stand-in for the electronic scale on the serial port of src/Electronics.xml: socat makes a
# pseudo-terminal at PORT and this writes weight frames to it while the port is open, as the
# scale does. Through the 232 box (ElectronicsType 1) a frame is "=" and the weight's digits in
# reverse (1.25 kg is "=52.1000"); with FORM kg (ElectronicsType 0) it is "1.25kg\r\n".
# Usage: scale.py [PORT [WEIGHT [FORM]]]  writes WEIGHT (default 1.25) five times a second;
#        scale.py PORT -                  writes each line of standard input as one frame
#                                         (a written \r\n in it is sent as CR LF).
import signal
import subprocess
import sys
import time

port = sys.argv[1] if len(sys.argv) > 1 else '/tmp/scale'
weight = sys.argv[2] if len(sys.argv) > 2 else '1.25'
if weight == '-':
    frames = (line.rstrip('\n').replace('\\r\\n', '\r\n') for line in sys.stdin)
elif sys.argv[3:] == ['kg']:
    frames = iter(lambda: weight + 'kg\r\n', None)
else:
    frames = iter(lambda: '=' + ('%07.2f' % float(weight))[::-1], None)
signal.signal(signal.SIGTERM, lambda *args: sys.exit())
while True:
    # One pseudo-terminal per opening of the port: socat waits for the reader and ends when it closes.
    socat = subprocess.Popen(['socat', '-d', '-d', '-t', '0', 'PTY,link=%s,raw,echo=0,wait-slave' % port, 'STDIO'],
                             stdin=subprocess.PIPE, stdout=subprocess.DEVNULL, stderr=subprocess.PIPE)
    try:
        for line in socat.stderr:
            if b'starting data transfer loop' in line:
                break
        for frame in frames:
            socat.stdin.write(frame.encode())
            socat.stdin.flush()
            time.sleep(0.2)
        break
    except BrokenPipeError:
        pass
    finally:
        socat.terminate()
        socat.wait()
