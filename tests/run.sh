#!/bin/bash
# Builds the stub libraries, the program and its tests, then runs the tests under Mono in a virtual display.
# Ends with one line "N passed, N failed". Arguments go to the xunit runner (e.g. -class vlpgm.Tests.LoginTests).
cd "$(dirname "$0")/.."
ROOT=$PWD
set -o pipefail
for p in stubs/Borland/Borland.csproj stubs/DotNetBar/DotNetBar.csproj stubs/Indy/Indy.csproj \
         stubs/WebBrowser/mshtml/mshtml.csproj stubs/WebBrowser/AxSHDocVw/AxSHDocVw.csproj stubs/WebBrowser/SHDocVw/SHDocVw.csproj; do
  dotnet build "$p" -v q -nologo -clp:ErrorsOnly || { echo "build of $p failed"; echo "0 passed, 1 failed"; exit 1; }
done
dotnet build tests/vlpgm.Tests/vlpgm.Tests.csproj -v q -nologo -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }
# The stand-in back end (MariaDB and the SOAP server) the tests talk to.
export VLPGM_URL=$(bash stubs/server/start.sh | tail -1) VLPGM_DBSOCK="$ROOT/.run/mariadb.sock"
case "$VLPGM_URL" in http*) ;; *) echo "back end did not start: $VLPGM_URL"; echo "0 passed, 1 failed"; exit 1;; esac
export MONO_IOMAP=all
# Profile folders and the temp folder (session file, key file, last job) of their own, new for each run.
rm -rf "$ROOT/.run/profile" "$ROOT/.run/allusers" "$ROOT/.run/tmp"; mkdir -p "$ROOT/.run/profile" "$ROOT/.run/allusers" "$ROOT/.run/tmp"
export USERPROFILE="$ROOT/.run/profile" AllUsersProfile="$ROOT/.run/allusers" TMPDIR="$ROOT/.run/tmp"
# The program names its profile folder Dalvonex (vlpgm.ini) and dalvonex (user files): one folder, as on Windows.
mkdir -p "$USERPROFILE/Dalvonex" && ln -s Dalvonex "$USERPROFILE/dalvonex"
# The runner is started from the program's folder, so that the program finds its files beside it (Application.StartupPath).
BIN=tests/vlpgm.Tests/bin/Debug/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* $BIN/
# -noappdomain: unloading the tests' domain once aborted Mono's timer thread mid-sort and the runner spun without ending.
OUT=$(cd $BIN && xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe vlpgm.Tests.dll -noshadow -noappdomain -parallel none "$@" 2>&1 | tee /dev/stderr)
TOTAL=$(echo "$OUT" | grep -oE 'Total: [0-9]+' | tail -1 | grep -oE '[0-9]+')
FAILED=$(echo "$OUT" | grep -oE 'Failed: [0-9]+' | tail -1 | grep -oE '[0-9]+')
ERRS=$(echo "$OUT" | grep -oE 'Errors: [0-9]+' | tail -1 | grep -oE '[0-9]+')
SKIP=$(echo "$OUT" | grep -oE 'Skipped: [0-9]+' | tail -1 | grep -oE '[0-9]+')
TOTAL=${TOTAL:-0}; FAILED=$(( ${FAILED:-1} + ${ERRS:-0} )); SKIP=${SKIP:-0}
echo "$(( TOTAL - FAILED - SKIP )) passed, $FAILED failed"
[ "$FAILED" = 0 ]
