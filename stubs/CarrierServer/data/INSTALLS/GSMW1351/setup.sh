#!/bin/sh
# Install package GSMW1351 of the carrier's servers' replacement: no installer, it records beside
# itself (setup.sh.log) that it ran, when and with which arguments.
echo "GSMW1351 installed $(date '+%Y-%m-%d %H:%M:%S') $*" >> "$0.log"
