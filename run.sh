# Builds the site and serves it at http://127.0.0.1:8080/Default.aspx.
cd "$(dirname "$0")"
dotnet build src/EmailValidation/EmailValidation || exit 1
fastcgi-mono-server4 /socket=tcp:127.0.0.1:9000 /applications=/:"$PWD/src/EmailValidation/EmailValidation" &
nginx -c "$PWD/nginx.conf"
