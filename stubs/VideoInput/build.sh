#!/usr/bin/env bash
# Builds the document-camera stand-in (libVideoInput.so) beside the client and the tests that load it.
set -euo pipefail
cd "$(dirname "$0")"
for p in gcc libjpeg-dev zlib1g-dev; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="${missing:-} $p"
done
if [ -n "${missing:-}" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi
gcc -shared -fPIC -O2 -Wall -o libVideoInput.so VideoInput.c -ljpeg -lz
for dir in ../../Elrenex.Wms.Client/bin/Debug/net48 ../../tests/Elrenex.Tests/bin/Debug/net48; do
    [ -d "$dir" ] && cp libVideoInput.so "$dir/"
done
echo "libVideoInput.so built"
