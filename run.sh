#!/usr/bin/env bash
# run.sh test | start | dbpath
#   test    build every part, start MariaDB and the SQL Server stand-in, load db/, run the tests
#   start   the main program (DimodeChurch.exe) with the stand-in
#   dbpath  the database-path settings program (DimodeDbpath.exe)
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
RUN=$ROOT/.run
PORT=${SQLSTANDIN_PORT:-14330}
DBPORT=${MARIADB_PORT:-13306}
export MONO_IOMAP=all
# a crash of the runtime ends the run at once (no wait on a debugger backtrace)
export MONO_DEBUG=no-gdb-backtrace
# the program is made for Korean Windows: dates and numbers in the Korean culture, and its code page
# (949; here EUC-KR, .ci/run makes the locale), in which the message screens count a Hangul letter as 2 bytes
export LANG=ko_KR.EUC-KR
mkdir -p "$RUN"

build() {
  dotnet build DimodeChurch.sln -c Debug -v q -nologo "$@"
}

stop_services() {
  [ -f "$RUN/agent.pid" ] && kill "$(cat "$RUN/agent.pid")" 2>/dev/null || true
  [ -f "$RUN/standin.pid" ] && kill "$(cat "$RUN/standin.pid")" 2>/dev/null || true
  [ -f "$RUN/mariadb.pid" ] && kill "$(cat "$RUN/mariadb.pid")" 2>/dev/null || true
  rm -f "$RUN/standin.pid" "$RUN/agent.pid"
}

start_services() {
  stop_services
  sleep 1
  # MariaDB on a fresh data folder, listening on loopback only
  rm -rf "$RUN/mariadb"; mkdir -p "$RUN/mariadb/data"
  mariadb-install-db --no-defaults --datadir="$RUN/mariadb/data" --user=root --auth-root-authentication-method=normal --lower-case-table-names=1 >"$RUN/mariadb/install.log" 2>&1
  mariadbd --no-defaults --datadir="$RUN/mariadb/data" --user=root --bind-address=127.0.0.1 --port="$DBPORT" \
    --socket="$RUN/mariadb/mysqld.sock" --pid-file="$RUN/mariadb.pid" --tmpdir="$RUN/mariadb" --sql-mode=MSSQL \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_unicode_ci --log-bin-trust-function-creators=1 --lower-case-table-names=1 \
    >"$RUN/mariadb/server.log" 2>&1 &
  for _ in $(seq 60); do mariadb-admin --no-defaults -uroot --socket="$RUN/mariadb/mysqld.sock" ping >/dev/null 2>&1 && break; sleep 0.5; done
  # the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:$PORT, handing statements on to MariaDB
  STANDIN="dotnet stubs/SqlServer/bin/SqlServerStandIn.dll"
  if [ -f stubs/SqlServer/bin/SqlServerStandIn.dll ]; then
    $STANDIN --port "$PORT" --mariadb "127.0.0.1:$DBPORT" >"$RUN/standin.log" 2>&1 &
    echo $! >"$RUN/standin.pid"
    for _ in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break; sleep 0.5; done
    # db/: each database's T-SQL, loaded through the stand-in
    for f in db/*.sql; do
      [ -f "$f" ] || continue
      $STANDIN --load "$f" --mariadb "127.0.0.1:$DBPORT" >>"$RUN/load.log" 2>&1 || { echo "loading $f failed:"; tail -20 "$RUN/load.log"; exit 1; }
    done
    # the message agents' stand-in (stubs/MessageAgent): files the queued messages in their months' log tables
    mono stubs/MessageAgent/bin/MessageAgent.exe --server "127.0.0.1,$PORT" >"$RUN/agent.log" 2>&1 &
    echo $! >"$RUN/agent.pid"
  fi
}

xvfb() {
  if [ -z "${DISPLAY:-}" ]; then
    Xvfb :97 -screen 0 1600x1000x24 >/dev/null 2>&1 &
    XVFB_PID=$!
    export DISPLAY=:97
    sleep 1
  fi
}

case "${1:-}" in
  test)
    build
    start_services
    trap 'stop_services; [ -n "${XVFB_PID:-}" ] && kill "$XVFB_PID" 2>/dev/null' EXIT
    xvfb
    RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
    # the tests keep their registry (mono's lives under $HOME/.mono) apart from the user's
    rm -rf "$RUN/home"; mkdir -p "$RUN/home"
    # the RFID reader stand-in: lets mono's SerialPort open the reader's pseudo-terminal
    SHIM="$ROOT/stubs/RfidReader/bin/libserialshim.so"
    rc=0
    for asm in tests/*/bin/*.Tests.dll; do
      for run in 1 2 3; do
        r=0
        HOME="$RUN/home" LD_PRELOAD="$SHIM" timeout 1800 mono "$RUNNER" "$asm" -noshadow -parallel none -verbose -xml "$RUN/$(basename "$asm" .dll).xml" || r=$?
        # mono aborts (a signal, rc > 128) on a native fault: libgdiplus is not thread-safe, and mono's finalizer
        # thread deleting a Font can corrupt its heap while a screen draws. Such a run, and only such, is run again
        # (at most twice), on a fresh database and registry; a failed test is never run again.
        if [ "$r" -gt 128 ] && [ "$run" != 3 ]; then
          echo "== mono aborted (rc $r) in $(basename "$asm"): its run is made again"
          start_services; rm -rf "$RUN/home"; mkdir -p "$RUN/home"; continue
        fi
        [ "$r" = 0 ] || rc=1
        break
      done
    done
    for ex in examples/*/bin/*.exe; do
      [ -f "$ex" ] || continue
      echo "== example $(basename "$ex")"; mono "$ex" || rc=1
    done
    python3 - "$RUN"/*.Tests.xml <<'PY'
import sys, xml.etree.ElementTree as ET
p = f = s = 0
for x in sys.argv[1:]:
    for a in ET.parse(x).getroot().iter('assembly'):
        p += int(a.get('passed', 0)); f += int(a.get('failed', 0)) + int(a.get('errors', 0)); s += int(a.get('skipped', 0))
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
PY
    exit $rc
    ;;
  start)
    # Hangul on the screens needs a Korean font (Debian's fonts-nanum)
    dpkg -s fonts-nanum >/dev/null 2>&1 || { apt-get update -qq && apt-get install -y -qq fonts-nanum >/dev/null; } || echo "fonts-nanum is not installed: Hangul shows as boxes"
    build
    start_services
    trap stop_services EXIT
    # the RFID reader stand-in as COM1 in the program's working folder, as the tests start it (RFID카드출결);
    # its input stays open while this script runs
    exec 3> >(exec mono stubs/RfidReader/bin/RfidReader.exe --dir "$ROOT" --port 1 >"$RUN/reader.log" 2>&1)
    for _ in $(seq 20); do [ -e COM1 ] && break; sleep 0.5; done
    LD_PRELOAD="$ROOT/stubs/RfidReader/bin/libserialshim.so" mono 001_DimodeChurch/bin/DimodeChurch.exe
    ;;
  dbpath)
    build
    mono 002_DimodeDbpath/bin/DimodeDbpath.exe
    ;;
  *)
    echo "usage: ./run.sh test | start | dbpath"; exit 2;;
esac
