#!/bin/bash
# Stand-in for the Arduino on a USB serial port, a device this machine lacks. socat makes a
# pseudo-terminal pair: the program's end is /dev/ttyACM0 (or the name given as the first
# argument), which SerialPort.GetPortNames lists; this end is the device. Each byte the program
# writes is shown in hex, one a line, and each line typed here goes to the program as a reading
# (for example T:31.5 or 850).
export LC_ALL=C
socat "PTY,link=${1:-/dev/ttyACM0},raw,echo=0" STDIO |
    while IFS= read -r -d '' -n 1 byte; do printf '%02x\n' "'$byte"; done
