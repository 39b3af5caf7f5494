#!/usr/bin/env bash
# Starts the web application: the databases (scripts/start-databases.sh), fastcgi-mono-server4
# serving src/Web on 127.0.0.1:9000 and nginx on 127.0.0.1:8080 in front of it (scripts/nginx.conf),
# then waits until the home page answers. Running it again while they are up starts nothing more.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
mkdir -p .data/nginx
scripts/start-databases.sh
[ -f src/Web/bin/Web.dll ] || dotnet build src/Web/Web.csproj -nologo -v q
if ! (exec 3<>/dev/tcp/127.0.0.1/9000) 2>/dev/null; then
  setsid nohup fastcgi-mono-server4 /applications=/:"$root/src/Web" /socket=tcp:127.0.0.1:9000 \
    > .data/fastcgi.log 2>&1 < /dev/null &
  echo $! > .data/fastcgi.pid
fi
if ! { [ -f .data/nginx.pid ] && kill -0 "$(cat .data/nginx.pid)" 2>/dev/null; }; then
  nginx -p "$root/" -c scripts/nginx.conf
fi
for i in $(seq 1 180); do
  code=$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/ || true)
  case "$code" in
    000|502|503|504) sleep 1 ;;
    *) echo "web application on http://127.0.0.1:8080/ (home page: HTTP $code)"; exit 0 ;;
  esac
done
echo "the web application did not answer on http://127.0.0.1:8080/ (see .data/fastcgi.log)" >&2
exit 1
