#!/bin/bash
# Seeds a demo of the config tool in DIR: an installed product's uninstall entry in Mono's registry (written in
# Mono's file format under DIR/registry; Mono stores key names lower-cased), the product folder DIR/shop with a
# Web.config whose connection string is Base64, and the product's database DBNAME in the SQL Server stand-in's
# folder DIR/data (an empty file is an empty SQLite database). Prints the variables to run the tool with.
# Usage: seed-demo.sh DIR [DBNAME]
set -e
dir=$(realpath -m "${1:?usage: seed-demo.sh DIR [DBNAME]}"); db=${2:-eShopDemo}
mkdir -p "$dir/shop" "$dir/data"
conn=$(printf 'Data Source=127.0.0.1,1433;Database=%s;User ID=sa;Password=demo' "$db" | base64 -w0)
cat > "$dir/shop/Web.config" <<EOF
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <connectionStrings>
    <add name="eShop" connectionString="$conn" />
  </connectionStrings>
</configuration>
EOF
: > "$dir/data/$db.db"
key="$dir/registry/LocalMachine/software/wow6432node/microsoft/windows/currentversion/uninstall/eshop5.{es5demo}"
mkdir -p "$key"
{
  echo "<values>"
  for kv in "DisplayName=eShop5 Demo" "InstallLocation=$dir/shop" "DBName=$db" "DisplayVersion=5.0" "ProductName=eShop5" \
            "AppCode=ESHOP5" "CustomerName=Demo Shop" "ProductID=ES5-0001" "RegisterInfo=demo"; do
    echo "<value name=\"${kv%%=*}\" type=\"string\">${kv#*=}</value>"
  done
  echo "</values>"
} > "$key/values.xml"
echo "MONO_REGISTRY_PATH=$dir/registry SQLSERVER_STANDIN_DATA=$dir/data"
