#!/usr/bin/env bash
# Starts the stand-ins of the outside servers on this machine, where they are not running yet:
# the language pack server (PackServer, HTTP on port 80) and the comment upload server (FtpServer,
# FTP on port 21, uploads in FtpServer/root). A hosts line points the app's host name at this
# machine; Debian's python3-pyftpdlib is installed where it is missing.
set -euo pipefail
cd "$(dirname "$0")"
host=www.languagedata.example
grep -q "[[:space:]]$host" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() { for _ in $(seq 60); do listening "$1" && return 0; sleep 0.5; done; echo "$2 did not start" >&2; return 1; }

if ! listening 80; then
  dotnet build PackServer/PackServer.csproj -v q -nologo >/dev/null
  setsid nohup dotnet PackServer/bin/Debug/net10.0/PackServer.dll > PackServer/bin/packserver.log 2>&1 &
  wait_for 80 "pack server"
fi

if ! listening 21; then
  /usr/bin/python3 -c "import pyftpdlib" 2>/dev/null ||
    { apt-get install -y -q python3-pyftpdlib >/dev/null || { apt-get update -q >/dev/null && apt-get install -y -q python3-pyftpdlib >/dev/null; }; }
  setsid nohup /usr/bin/python3 FtpServer/ftpserver.py FtpServer/root > FtpServer/ftpserver.log 2>&1 &
  wait_for 21 "FTP server"
fi
