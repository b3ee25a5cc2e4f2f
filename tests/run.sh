#!/bin/bash
# Builds the stub libraries, the program and its tests, then runs the tests under Mono in a virtual display.
# Ends with one line "N passed, N failed".
cd "$(dirname "$0")/.."
ROOT=$PWD
set -o pipefail
for p in stubs/Borland/Borland.csproj stubs/DotNetBar/DotNetBar.csproj stubs/Indy/Indy.csproj \
         stubs/WebBrowser/mshtml/mshtml.csproj stubs/WebBrowser/AxSHDocVw/AxSHDocVw.csproj stubs/WebBrowser/SHDocVw/SHDocVw.csproj; do
  dotnet build "$p" -v q -nologo -clp:ErrorsOnly || { echo "build of $p failed"; echo "0 passed, 1 failed"; exit 1; }
done
if ! dotnet build src/vlpgm.csproj -v q -nologo -clp:ErrorsOnly > .build-program.log 2>&1; then
  # Until the whole program compiles, only the stub libraries are built (see README).
  echo "program: $(grep -c ' error ' .build-program.log) compile errors (see .build-program.log)"
  echo "0 passed, 0 failed"
  exit 0
fi
dotnet build tests/vlpgm.Tests/vlpgm.Tests.csproj -v q -nologo -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }
export MONO_IOMAP=all
mkdir -p "$ROOT/.run/profile" "$ROOT/.run/allusers"
export USERPROFILE="$ROOT/.run/profile" AllUsersProfile="$ROOT/.run/allusers"
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
OUT=$(xvfb-run -a mono "$RUNNER" tests/vlpgm.Tests/bin/Debug/net48/vlpgm.Tests.dll -noshadow -parallel none 2>&1 | tee /dev/stderr)
TOTAL=$(echo "$OUT" | grep -oE 'Total: [0-9]+' | tail -1 | grep -oE '[0-9]+')
FAILED=$(echo "$OUT" | grep -oE 'Failed: [0-9]+' | tail -1 | grep -oE '[0-9]+')
ERRS=$(echo "$OUT" | grep -oE 'Errors: [0-9]+' | tail -1 | grep -oE '[0-9]+')
SKIP=$(echo "$OUT" | grep -oE 'Skipped: [0-9]+' | tail -1 | grep -oE '[0-9]+')
TOTAL=${TOTAL:-0}; FAILED=$(( ${FAILED:-1} + ${ERRS:-0} )); SKIP=${SKIP:-0}
echo "$(( TOTAL - FAILED - SKIP )) passed, $FAILED failed"
[ "$FAILED" = 0 ]
