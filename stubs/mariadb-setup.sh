#!/usr/bin/env bash
# Starts MariaDB and loads the stand-in media database (stubs/MyVideos116.sql) as MyVideos116,
# with the user kodi/kodi that the tests and the README use.
set -euo pipefail
cd "$(dirname "$0")"
service mariadb start
mysql -uroot <<'SQL'
DROP DATABASE IF EXISTS MyVideos116;
CREATE DATABASE MyVideos116;
CREATE USER IF NOT EXISTS 'kodi'@'localhost' IDENTIFIED BY 'kodi';
GRANT ALL PRIVILEGES ON *.* TO 'kodi'@'localhost';
SQL
mysql -uroot MyVideos116 < MyVideos116.sql
