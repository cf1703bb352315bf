#!/usr/bin/env bash
# Instala (quando falta) e inicia o MariaDB local do site em 127.0.0.1, cria o banco e o usuario
# que o stand-in informa em webdados.php (stubs/WebStandIn/dados/site/banco.txt) e carrega site.sql.
# Pode ser rodado de novo: o que ja existe fica como esta.
set -euo pipefail
cd "$(dirname "$0")"

# Os comandos usam Clientes e clientes: nomes de tabela sem diferenca de maiusculas, antes do primeiro uso da pasta de dados
conf=/etc/mysql/mariadb.conf.d/99-quarezo.cnf
[ -f "$conf" ] || { mkdir -p "$(dirname "$conf")"; printf '[mysqld]\nlower_case_table_names = 1\n' > "$conf"; }
if ! dpkg -s mariadb-server >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
if mariadb-admin ping >/dev/null 2>&1; then
    [ "$(mariadb -N -e 'SELECT @@lower_case_table_names')" = 1 ] || service mariadb restart >/dev/null
else
    service mariadb start >/dev/null
fi

eval "$(grep -E '^(banco|usuario|senha)=' ../../stubs/WebStandIn/dados/site/banco.txt)"
mariadb -e "CREATE DATABASE IF NOT EXISTS $banco;
CREATE USER IF NOT EXISTS '$usuario'@'localhost' IDENTIFIED BY '$senha';
GRANT ALL ON $banco.* TO '$usuario'@'localhost';"
mariadb "$banco" < site.sql
