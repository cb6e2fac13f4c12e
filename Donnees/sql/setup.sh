#!/bin/sh
# Crée (ou recrée) la base du module déchets sur le serveur PostgreSQL local et charge le schéma et les données.
# À lancer en root (ou en utilisateur postgres). Base, rôle et mot de passe : ceux de la chaîne de connexion par défaut.
set -eu
cd "$(dirname "$0")"
DB=moduledechets
service postgresql start >/dev/null 2>&1 || pg_ctlcluster "$(pg_lsclusters -h | awk 'NR==1{print $1}')" main start
i=0; until su postgres -c "pg_isready -q"; do i=$((i+1)); [ $i -lt 30 ] || exit 1; sleep 1; done
su postgres -c "PGOPTIONS='-c client_min_messages=warning' psql -q -v ON_ERROR_STOP=1" <<SQL
SELECT 'CREATE ROLE moduledechets LOGIN PASSWORD ''moduledechets''' WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'moduledechets')\gexec
DROP DATABASE IF EXISTS $DB WITH (FORCE);
CREATE DATABASE $DB OWNER moduledechets ENCODING 'UTF8' TEMPLATE template0;
SQL
for f in [0-9]*.sql; do
    PGPASSWORD=moduledechets psql -q -v ON_ERROR_STOP=1 -h localhost -U moduledechets -d "$DB" -f "$f"
done
echo "Base $DB prête."
