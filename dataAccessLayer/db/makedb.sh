#!/usr/bin/env bash
# Makes the program's data files in the folder given (an output folder of caldenia or of the tests):
# mabnaM19.mdb (schema + seed), TempDB/TempDB.mdb (the project tables, empty), the blank placeholder
# pictures walPic/_<PicNum>.wmf and the reports' logos mabna.jpg and mabhas.gif, and the empty form1Pics folder. The .mdb files are SQLite 3 files.
set -e
db=$(cd "$(dirname "$0")" && pwd)
out=$1
mkdir -p "$out/TempDB" "$out/walPic" "$out/form1Pics"
rm -f "$out/mabnaM19.mdb" "$out/TempDB/TempDB.mdb"
cat "$db/schema.sql" "$db/seed.sql" | sqlite3 "$out/mabnaM19.mdb"
sed -n '1,/^-- END PROJECT TABLES/p' "$db/schema.sql" | sqlite3 "$out/TempDB/TempDB.mdb"
for n in 1919 $(sqlite3 "$out/mabnaM19.mdb" "select distinct PicNum from Stuff where PicNum<>0"); do
  cp "$db/blank.png" "$out/walPic/_$n.wmf"
done
cp "$db/blank.png" "$out/mabna.jpg"
cp "$db/blank.png" "$out/mabhas.gif"
