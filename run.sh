#!/usr/bin/env bash
# Serves the page at http://127.0.0.1:8080/PaymentMode.aspx until stopped.
set -eu
cd "$(dirname "$0")"
if ! command -v fastcgi-mono-server4 >/dev/null || ! command -v nginx >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-fastcgi-server4 nginx-light
fi
dotnet restore stubs/vbnc.csproj --packages stubs/packages >/dev/null
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
PATH="$PWD/stubs:$PATH" fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf -e nginx-error.log -g 'daemon off;' &
wait
