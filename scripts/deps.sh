#!/bin/bash
# Installs the Debian packages the build, the tests and the program need, where missing:
# Mono and libgdiplus (run), Xvfb (display), gcc (kernel32 stand-in), PostgreSQL (database),
# a font with Chinese glyphs (labels and reports).
set -e
need=""
for p in mono-devel libgdiplus xvfb xauth gcc postgresql fonts-droid-fallback; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
