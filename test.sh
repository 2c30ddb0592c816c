#!/bin/sh
# Builds both parts and runs all their tests.
set -e
cd "$(dirname "$0")"
for part in 001_SystemTrayExtension 002_MicrosoftReactNative; do
    if [ -x "$part/test.sh" ]; then "$part/test.sh"; fi
done
