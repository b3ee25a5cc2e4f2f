#!/bin/bash
# Starts the stand-in back end (MariaDB and the SOAP server) and the program, with vlpgm.ini pointing at it.
# Arguments are handed to the program (e.g. /U:4711 /PW:geheim). Without a display it runs in a virtual one.
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
URL=$(bash "$ROOT/stubs/server/start.sh" | tail -1)
BASE=${URL%/logsvc/logsvc1.asmx}
dotnet build "$ROOT/src/vlpgm.csproj" -v q -nologo -clp:ErrorsOnly
export MONO_IOMAP=all USERPROFILE=${USERPROFILE:-$ROOT/.run/profile} AllUsersProfile=${AllUsersProfile:-$ROOT/.run/allusers}
export TMPDIR=$ROOT/.run/tmp
mkdir -p "$USERPROFILE/Dalvonex" "$AllUsersProfile/Dalvonex" "$TMPDIR"
# The program names its profile folder Dalvonex (vlpgm.ini) and dalvonex (user files): one folder, as on Windows.
[ -e "$USERPROFILE/dalvonex" ] || ln -s Dalvonex "$USERPROFILE/dalvonex"
INI="$USERPROFILE/Dalvonex/vlpgm.ini"
touch "$INI"
# Every address the program calls is this machine's.
python3 - "$INI" "$URL" "$BASE" <<'PY'
import sys, configparser
ini, url, base = sys.argv[1:]
c = configparser.RawConfigParser(); c.optionxform = str; c.read(ini, encoding='latin-1')
if not c.has_section('CONFIG'): c.add_section('CONFIG')
c.set('CONFIG', 'URL', url); c.set('CONFIG', 'KEYURL', base + '/cs5svc.txt'); c.set('CONFIG', 'INVOICEURL', base + '/cgi-bin/'); c.set('CONFIG', 'CLOSEDAYURL', base + '/cgi-bin/stscan.exe/closeday'); c.set('CONFIG', 'WEBHOST', base); c.set('CONFIG', 'SERVERHOST', base.split('/')[2]); c.set('CONFIG', 'ROUTINGURL', base + '/routing/IWebService_Routing'); c.set('CONFIG', 'MAPURL', base + '/map/')
c.set('CONFIG', 'STATUSURL', base + '/cgi-bin/stscan.exe/set_state')
with open(ini, 'w', encoding='latin-1') as f: c.write(f, space_around_delimiters=False)
PY
cd "$ROOT/src/bin/Debug/net48"
if [ -n "$DISPLAY" ]; then exec mono vlpgm.exe "$@"; else exec xvfb-run -a -s "-screen 0 1280x1024x24" mono vlpgm.exe "$@"; fi
