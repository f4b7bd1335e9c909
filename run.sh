#!/usr/bin/env bash
# ObneTix: ./run.sh test   installs what is missing, starts MariaDB, builds and runs the tests
#          ./run.sh start  the same setup, then starts the program
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
DATA=${OBNETIX_DATA:-$ROOT/.data}
TESTDB=${OBNETIX_TESTDB:-NorsarexTest}
SOCK=$DATA/mysqld.sock
CONF=${CONFIGURATION:-Debug}

install() {
    local need=()
    command -v mono >/dev/null || need+=(mono-devel)
    command -v mariadbd >/dev/null || need+=(mariadb-server)
    command -v Xvfb >/dev/null || need+=(xvfb)
    if [ ${#need[@]} -gt 0 ]; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
    fi
}

sql() { mariadb -S "$SOCK" -u root "$@"; }

database() {
    if ! sql -e 'select 1' >/dev/null 2>&1; then
        if [ ! -d "$DATA/db/mysql" ]; then
            mkdir -p "$DATA/db"
            mariadb-install-db --datadir="$DATA/db" --user=root --lower-case-table-names=1 >/dev/null
        fi
        mariadbd --datadir="$DATA/db" --user=root --socket="$SOCK" --port=3306 --bind-address=127.0.0.1 \
            --lower-case-table-names=1 --pid-file="$DATA/mysqld.pid" >"$DATA/mysqld.log" 2>&1 &
        for _ in $(seq 60); do sql -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
        sql -e 'select 1' >/dev/null
    fi
    sql -e "CREATE USER IF NOT EXISTS 'obnetix'@'127.0.0.1' IDENTIFIED BY 'obnetix';
            CREATE USER IF NOT EXISTS 'obnetix'@'localhost' IDENTIFIED BY 'obnetix';
            GRANT ALL ON *.* TO 'obnetix'@'127.0.0.1', 'obnetix'@'localhost';"
    # The program's database keeps its data; it gets the schema once.
    if ! sql -e 'CREATE DATABASE Norsarex' 2>/dev/null; then :; else sql Norsarex < db/schema.sql; fi
    sql -e "CREATE DATABASE IF NOT EXISTS $TESTDB"
}

display() {
    if [ -z "${DISPLAY:-}" ]; then
        export DISPLAY=:99
        pgrep -f "Xvfb :99" >/dev/null || { Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 2; }
    fi
}

build() {
    dotnet build "$1" -c "$CONF" -v q -nologo
}

case "${1:-}" in
    test)
        install; database; display
        build tests/ObneTix.Tests/ObneTix.Tests.csproj
        RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
        set +e
        MONO_IOMAP=all timeout 1800 mono "$RUNNER" "tests/ObneTix.Tests/bin/$CONF/net48/ObneTix.Tests.dll" -parallel none -noshadow | tee "$DATA/tests.log"
        rc=${PIPESTATUS[0]}
        set -e
        # The summary as one plain line: "N passed, N failed, N skipped".
        sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$DATA/tests.log" |
            while read -r t e f s; do echo "tests: $((t - f - s)) passed, $((f + e)) failed, $s skipped"; done
        exit "$rc"
        ;;
    start)
        install; database; display
        build src/ObneTix.csproj
        MONO_IOMAP=all exec mono "src/bin/$CONF/net48/ObneTix.exe"
        ;;
    *)
        echo "usage: $0 test|start" >&2; exit 2
        ;;
esac
