#!/bin/bash
# Builds and starts the program under Mono with its stand-ins, each in a pane of one tmux
# window: the Arduino (type readings there), the mail server, the IoT service, and the program
# (type spoken phrases there). CAMERA_FRAMES, when set, names the folder of camera frames.
set -e
cd "$(dirname "$0")/.."
cc -shared -fPIC -o stubs/arduino/libmodemlines.so stubs/arduino/modemlines.c -ldl
dotnet build ArduinoSerial.sln -nologo -v q
tmux new-session -d -s arduino-serial -x 200 -y 50 "bash stubs/arduino/arduino.sh"
tmux split-window -t arduino-serial "mono stubs/MailServer/bin/Debug/net48/MailServer.exe"
tmux split-window -t arduino-serial "mono stubs/IoTService/bin/Debug/net48/IoTService.exe"
tmux split-window -t arduino-serial "DISPLAY='$DISPLAY' CAMERA_FRAMES='$CAMERA_FRAMES' LD_PRELOAD='$PWD/stubs/arduino/libmodemlines.so' mono src/bin/Debug/net48/ArduinoSerial.exe"
tmux select-layout -t arduino-serial tiled
exec tmux attach -t arduino-serial
