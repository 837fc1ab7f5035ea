#!/bin/bash
# Serves 008 (take-away Web API) on http://127.0.0.1:8008/: makes its database anew from the part's scripts, starts
# the platform stand-in (stubs/wmplatform) on 127.0.0.1:18080, fastcgi-mono-server4 on 127.0.0.1:9008 and nginx in
# front of it. Runs until Ctrl+C or kill, then stops what it started.
root=$(cd "$(dirname "$0")/../.." && pwd)
site=$root/008_JalvinoeShopTakeOutApi
run=$(mktemp -d /tmp/takeout-site.XXXX)
mono "$root/examples/TakeOutApiSite/bin/Debug/net48/TakeOutApiSite.exe" "$site" || exit 1
cat > "$run/nginx.conf" <<CONF
daemon off;
user root;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  proxy_temp_path $run/proxy;
  uwsgi_temp_path $run/uwsgi;
  scgi_temp_path $run/scgi;
  # A request without a body says Content-Length 0, as IIS does, so Web API reads [FromBody] as null.
  map \$content_length \$body_length { "" 0; default \$content_length; }
  server {
    listen 127.0.0.1:8008;
    location / {
      root $site;
      fastcgi_param QUERY_STRING \$query_string;
      fastcgi_param REQUEST_METHOD \$request_method;
      fastcgi_param CONTENT_TYPE \$content_type;
      fastcgi_param CONTENT_LENGTH \$body_length;
      fastcgi_param SCRIPT_NAME \$fastcgi_script_name;
      fastcgi_param REQUEST_URI \$request_uri;
      fastcgi_param DOCUMENT_URI \$document_uri;
      fastcgi_param DOCUMENT_ROOT \$document_root;
      fastcgi_param SERVER_PROTOCOL \$server_protocol;
      fastcgi_param GATEWAY_INTERFACE CGI/1.1;
      fastcgi_param REMOTE_ADDR \$remote_addr;
      fastcgi_param REMOTE_PORT \$remote_port;
      fastcgi_param SERVER_ADDR \$server_addr;
      fastcgi_param SERVER_PORT \$server_port;
      fastcgi_param SERVER_NAME \$server_name;
      fastcgi_param HTTP_HOST \$host;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:9008;
    }
  }
}
CONF
pids=""
trap 'kill $pids 2>/dev/null; exit' INT TERM EXIT
mono "$root/stubs/wmplatform/bin/Debug/net48/WmPlatform.exe" http://127.0.0.1:18080/ > "$run/wmplatform.log" 2>&1 & pids="$pids $!"
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9008 > "$run/fastcgi.log" 2>&1 & pids="$pids $!"
nginx -c "$run/nginx.conf" -p "$run" & pids="$pids $!"
echo "take-away Web API on http://127.0.0.1:8008/ (logs in $run)"
wait
