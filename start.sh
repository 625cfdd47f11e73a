#!/bin/bash
# Starts Ber under Mono, the way an installed program starts: builds it when needed, lays down what the
# installer would (the data folder with beallitasok.ini, fr.dat, log.txt and the database files made from
# src/Model/PellaLorBer.sql through the SQL Server Compact replacement, backup.sdf beside Ber.exe), then runs
# Ber.exe on the current display, or under Xvfb when there is none. Arguments go to Ber.exe (TEST, JELSZO, ...).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
BIN=src/bin/Debug/net48
[ -f "$BIN/Ber.exe" ] || dotnet build src/Ber.csproj -v:q -nologo
DATA="$(csharp -e 'print(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData))')/ElviTo/Ber2025"
mkdir -p "$DATA"
touch "$DATA/fr.dat" "$DATA/log.txt"
[ -f "$DATA/beallitasok.ini" ] || printf 'LokalisAdatbazis=1\r\nSQLCEDBEleresiUt=%s\r\nSQLServerConnectionString=\r\nSQLServerDBNev=GalnoDor\r\nSQLServerUserNev=galnodor\r\nSQLServerJelszo=\r\nHasznalCegLogo=0\r\nCegLogoEleresiUt=\r\nElozoEviINIFile=\r\nANYKHelye=\r\n' "$DATA/GalnoDor.sdf" > "$DATA/beallitasok.ini"
for db in "$DATA/GalnoDor.sdf" "$DATA/GalnoDor_Demo.sdf" "$BIN/backup.sdf"; do
  [ -s "$db" ] && continue
  : > "$db"
  # backup.sdf is the empty container a backup is filled into (Mentes.cs copies every row itself): schema only.
  SQL="$BIN/PellaLorBer.sql"
  [ "$db" = "$BIN/backup.sdf" ] && { grep -v '^INSERT INTO' "$SQL" > /tmp/ber-backup.sql; SQL=/tmp/ber-backup.sql; }
  [ "$db" = "$DATA/GalnoDor_Demo.sdf" ] && { cat "$SQL" "$BIN/PellaLorBer_Demo.sql" > /tmp/ber-demo.sql; SQL=/tmp/ber-demo.sql; }
  echo "var c = new System.Data.SqlServerCe.SqlCeConnection(\"Data Source=$db\"); c.Open(); var k = c.CreateCommand();
k.CommandText = System.IO.File.ReadAllText(\"$SQL\"); k.ExecuteNonQuery(); c.Close();" > /tmp/ber-db.cs
  csharp -r:"$BIN/System.Data.SqlServerCe.dll" -r:System.Data /tmp/ber-db.cs >/dev/null
  [ -s "$db" ] || { echo "Could not lay down $db" >&2; rm -f "$db"; exit 1; }
done
# Stand-in for the employer's SMTP server (stubs/SmtpSink): 127.0.0.1:2525, each mail saved as .eml in $DATA/levelek.
SINK=stubs/SmtpSink/bin/Debug/net48/SmtpSink.exe
[ -f "$SINK" ] || dotnet build stubs/SmtpSink/SmtpSink.csproj -v:q -nologo
(echo > /dev/tcp/127.0.0.1/2525) 2>/dev/null || { mono "$SINK" 2525 "$DATA/levelek" & }
# Stand-ins for the MNB exchange-rate service (stubs/MnbArfolyam, rates from its arfolyamok.txt) and the NAV M2M
# gateway (stubs/NavM2M, registrations and uploads kept in $DATA/navm2m), at the addresses Ber.exe.config names.
standin() {
  local exe=stubs/$1/bin/Debug/net48/$1.exe hp=${2#*://}; hp=${hp%%/*}
  [ -f "$exe" ] || dotnet build stubs/$1/$1.csproj -v:q -nologo
  (echo > /dev/tcp/${hp%:*}/${hp##*:}) 2>/dev/null || { mono "$exe" "${@:2}" & }
}
standin MnbArfolyam "$(sed -n 's/.*name="BasicHttpBinding_MNBArfolyamServiceSoap" address="\([^"]*\)".*/\1/p' "$BIN/Ber.exe.config")" stubs/MnbArfolyam/arfolyamok.txt
standin NavM2M "$(sed -n 's/.*key="NAVM2MUrl" value="\([^"]*\)".*/\1/p' "$BIN/Ber.exe.config")" "$DATA/navm2m"
cd "$BIN"
if [ -n "$DISPLAY" ]; then exec mono Ber.exe "$@"; else exec xvfb-run -a mono Ber.exe "$@"; fi
