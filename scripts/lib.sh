# Shared by scripts/test and scripts/start (sourced): Firebird, the database and the service stand-in.
# Everything here is done by the scripts; nothing is set up by hand.
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
FB_SYSDBA_PASSWORD="${FB_SYSDBA_PASSWORD:-masterkey}"
# The database user and password the program connects with (MyDB.DBUSER / MyDB.DBPASSWORD in src/ObsaRix/DBClass.cs).
DB_USER=MYDB
DB_PASSWORD=DB_PASSWORD_PLACEHOLDER
FB_DATA=/var/lib/firebird/3.0/data
FB_SECDB=/var/lib/firebird/3.0/system/security3.fdb
STARTED_PIDS=()

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

wait_port() { # port seconds
  local i
  for ((i = 0; i < $2 * 4; i++)); do port_open "$1" && return 0; sleep 0.25; done
  echo "port $1 did not open" >&2; return 1
}

stop_started() {
  local pid
  for pid in "${STARTED_PIDS[@]}"; do kill "$pid" 2>/dev/null || true; done
  for pid in "${STARTED_PIDS[@]}"; do wait "$pid" 2>/dev/null || true; done
  STARTED_PIDS=()
}

# SYSDBA password, the program's user and its right to create databases, then the server on 127.0.0.1:3050.
fb_start() {
  if port_open 3050; then
    fb_sql_ok && return 0
    # A server started elsewhere (e.g. by the package) with Debian's random SYSDBA password.
    local pw
    pw=$(sed -n 's/^ISC_PASSWORD="\{0,1\}\([^"]*\)"\{0,1\}$/\1/p' /etc/firebird/3.0/SYSDBA.password 2>/dev/null)
    printf "create database '127.0.0.1:%s/setup.fdb' user 'SYSDBA' password '%s';\n%s\ndrop database;\n" \
      "$FB_DATA" "$pw" "$(fb_users_sql)" | isql-fb -q -b >/dev/null 2>&1 || true
    rm -f "$FB_DATA/setup.fdb"
    fb_sql_ok || { echo "Firebird runs on 3050 but user $DB_USER can't log in" >&2; return 1; }
    return 0
  fi
  mkdir -p /var/run/firebird3.0 && chown firebird:firebird /var/run/firebird3.0
  # Embedded access to the security database (the server is not running yet).
  fb_users_sql | runuser -u firebird -- isql-fb -q -b -user SYSDBA "$FB_SECDB" >/dev/null
  setpriv --reuid=firebird --regid=firebird --init-groups /usr/sbin/firebird >/tmp/firebird.log 2>&1 &
  STARTED_PIDS+=($!)
  wait_port 3050 30
}

fb_users_sql() {
  printf "create or alter user SYSDBA password '%s' using plugin Srp;\n" "$FB_SYSDBA_PASSWORD"
  printf "create or alter user %s password '%s' using plugin Srp;\n" "$DB_USER" "$DB_PASSWORD"
  printf "grant create database to user %s;\ncommit;\n" "$DB_USER"
}

fb_sql_ok() {
  printf "create database '127.0.0.1:%s/probe_%s.fdb' user '%s' password '%s';\ndrop database;\n" \
    "$FB_DATA" "$$" "$DB_USER" "$DB_PASSWORD" | isql-fb -q -b >/dev/null 2>&1
}

# A fresh database from db/schema.sql and db/seed.sql, owned by the program's user.
db_create() { # file
  local out
  printf "drop database;\n" | isql-fb -q -user "$DB_USER" -password "$DB_PASSWORD" "127.0.0.1:$1" >/dev/null 2>&1 || true
  out=$( { printf "set sql dialect 3;\ncreate database '127.0.0.1:%s' user '%s' password '%s' page_size 16384 default character set UTF8;\n" "$1" "$DB_USER" "$DB_PASSWORD"
      cat "$ROOT/db/schema.sql" "$ROOT/db/seed.sql"; printf "\ncommit;\n"; } | isql-fb -q -b 2>&1) || { echo "$out" >&2; return 1; }
}

db_exists() { # file
  printf "select 1 from rdb\$database;\n" | isql-fb -q -b -user "$DB_USER" -password "$DB_PASSWORD" "127.0.0.1:$1" >/dev/null 2>&1
}

free_port() { # first free port from $1
  local p=$1
  while port_open "$p"; do p=$((p + 1)); done
  echo "$p"
}

# The service stand-in (stubs/Service): built, then run with mono on 127.0.0.1:$1, tenant DEMO on database $2.
service_start() { # port dbfile
  local out="$ROOT/stubs/Service/bin/run${BUILD_SLOT:+-$BUILD_SLOT}"
  rm -rf "$out" && mkdir -p "$out"
  dotnet build "$ROOT/stubs/Service/Service.csproj" -v q -nologo -o "$out" >"$out.log" 2>&1 \
    || { cat "$out.log" >&2; return 1; }
  printf "[SERVICE]\nPORT=%s\n[TENANT]\nDEMO=127.0.0.1:%s\n[DATABASE]\nUSER=%s\nPASSWORD=%s\n" \
    "$1" "$2" "$DB_USER" "$DB_PASSWORD" >"$out/Service.ini"
  mono "$out/Service.exe" "$out/Service.ini" >"$out/service.log" 2>&1 &
  STARTED_PIDS+=($!)
  wait_port "$1" 60
}
