#!/usr/bin/env bash
# Installs what a new machine needs to build, run and test every program (Debian packages).
set -e
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-complete xvfb xauth libgdiplus postgresql nginx mono-fastcgi-server4 \
  cups printer-driver-cups-pdf poppler-utils >/dev/null
