#!/usr/bin/env bash
# Runs the example on the sample quote: builds the sample's SQLite files in a temporary folder,
# points Mono's registry at that folder, sets DataPath there and prints the chosen XML.
# Usage: example/run.sh sap|djl|aftermarket
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
schema="$here/../src/Schema"
data="$(mktemp -d)"
trap 'rm -rf "$data"' EXIT

cat "$schema/Quote.sql" "$here/sample/Quote.sql" | sqlite3 "$data/sample.vxg"
cat "$schema/ERP_DB.sql" "$here/sample/ERP_DB.sql" | sqlite3 "$data/ERP_DB.mdb"
sqlite3 "$data/MNSS.mdb" < "$schema/MNSS.sql"

export MONO_REGISTRY_PATH="$data/registry"
DATA_PATH="$data" csharp -e 'Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\DORVOZO\ValSpeQ\Paths").SetValue("DataPath", System.Environment.GetEnvironmentVariable("DATA_PATH"));' >/dev/null

dotnet build "$here/Example.csproj" -nologo -v quiet >/dev/null
mono "$here/bin/Debug/net48/QuoteToXml.Example.exe" "$data/sample.vxg" "$@"
