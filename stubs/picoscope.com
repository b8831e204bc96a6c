#!/bin/sh
# Stand-in for picoscope.com, the PicoScope software driving its scope, which can't run here.
# Asked "/a Measurements.CSV?", it echoes the command and then prints the measurement rows of a
# CSV file: $PICOSCOPE_MEASUREMENTS, else measurements.csv beside this script. Lines end in
# CR LF, as a Windows console program's do.
if [ "$1" != "/a" ] || [ "$2" != "Measurements.CSV?" ]; then
    echo "usage: picoscope.com /a Measurements.CSV?" >&2
    exit 1
fi
printf '0ms: Measurements.CSV?\r\n'
sed 's/\r*$/\r/' "${PICOSCOPE_MEASUREMENTS:-$(dirname "$0")/measurements.csv}"
