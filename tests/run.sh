#!/usr/bin/env bash
# Builds the program, the stand-in library and the tests, starts a MariaDB server that stands in for the local
# server and a cluster's seed instance (at the port MYSQL_TCP_PORT, 33306 by default), runs all tests under Xvfb
# with stubs/ on PATH, then stops the server. Run it as root from anywhere.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests -c Release -nologo -v q
export MYSQL_TCP_PORT="${MYSQL_TCP_PORT:-33306}"
work=$(mktemp -d)
export XDG_CONFIG_HOME="$work/config"
mariadb-install-db --user=root --datadir="$work/db" --auth-root-authentication-method=normal >"$work/install.log" 2>&1
/usr/sbin/mariadbd --user=root --datadir="$work/db" --socket="$work/sock" --port="$MYSQL_TCP_PORT" --bind-address=127.0.0.1 >"$work/server.log" 2>&1 &
server=$!
trap 'kill $server; wait $server; rm -rf "$work"' EXIT
for _ in $(seq 60); do
  mariadb -uroot --socket="$work/sock" -e 'SELECT 1' >/dev/null 2>&1 && break
  sleep 1
done
# The cluster admin account of the seed; both hosts, since 127.0.0.1 may be resolved to localhost.
mariadb -uroot --socket="$work/sock" -e "CREATE USER 'icadmin'@'localhost' IDENTIFIED BY 'Cluster-Pass1'; CREATE USER 'icadmin'@'127.0.0.1' IDENTIFIED BY 'Cluster-Pass1';"
PATH="$PWD/stubs:$PATH" xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Release/net48/ServerConfigWizard.Tests.dll -noappdomain
