/*
 * Builds the PostgreSQL connection string and provides the helpers that every query class uses.
 * Charger, Scalaire and Executer each open their own connection, run one parameterized command and
 * close it. Transaction instead gives a single connection and transaction to a callback that
 * issues several commands through Commande. EcrireLignes builds on that: it reads a table's
 * columns once through ColonnesTable, then writes each row of a DataTable as an INSERT or an
 * UPDATE by id. The column cache is the only shared state and is guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Npgsql;

namespace Donnees
{
    /// <summary>
    /// Accès à la base PostgreSQL : chaîne de connexion (variable MODULEDECHETS_DB, sinon clé "ModuleDechets" du fichier
    /// de configuration, sinon serveur local) et exécution des requêtes paramétrées.
    /// </summary>
    public static class clsConnexion
    {
        public const string DefautChaineConnexion = "Host=localhost;Port=5432;Database=moduledechets;Username=moduledechets;Password=moduledechets";

        private static readonly Dictionary<string, HashSet<string>> vc_ColonnesTables = new Dictionary<string, HashSet<string>>();

        public static string ChaineConnexion
        {
            // The string is read again on every access, so a changed environment variable applies
            // to the next connection opened. An empty value counts as absent, and the next source
            // is tried.
            get
            {
                string vl_Chaine = Environment.GetEnvironmentVariable("MODULEDECHETS_DB");
                if (string.IsNullOrEmpty(vl_Chaine))
                    vl_Chaine = ConfigurationManager.ConnectionStrings["ModuleDechets"]?.ConnectionString ?? ConfigurationManager.AppSettings["ModuleDechets"];
                return string.IsNullOrEmpty(vl_Chaine) ? DefautChaineConnexion : vl_Chaine;
            }
        }

        /// <summary>
        /// A null value becomes DBNull.Value, so callers can pass null fields directly and the
        /// database receives NULL.
        /// </summary>
        internal static NpgsqlParameter P(string va_Nom, object va_Valeur) => new NpgsqlParameter(va_Nom, va_Valeur ?? DBNull.Value);

        /// <summary>
        /// Returns an already opened connection. The caller owns it and must dispose it, as every
        /// helper here does with using.
        /// </summary>
        internal static NpgsqlConnection Ouvrir()
        {
            NpgsqlConnection vl_Cnx = new NpgsqlConnection(ChaineConnexion);
            vl_Cnx.Open();
            return vl_Cnx;
        }

        internal static NpgsqlCommand Commande(NpgsqlConnection va_Cnx, string va_Sql, NpgsqlParameter[] va_Params, NpgsqlTransaction va_Trans = null)
        {
            NpgsqlCommand vl_Cmd = new NpgsqlCommand(va_Sql, va_Cnx, va_Trans);
            vl_Cmd.Parameters.AddRange(va_Params);
            return vl_Cmd;
        }

        internal static DataTable Charger(string va_Sql, params NpgsqlParameter[] va_Params)
        {
            using (NpgsqlConnection vl_Cnx = Ouvrir())
            using (NpgsqlDataAdapter vl_Adapter = new NpgsqlDataAdapter(Commande(vl_Cnx, va_Sql, va_Params)))
            {
                DataTable vl_Table = new DataTable();
                vl_Adapter.Fill(vl_Table);
                return vl_Table;
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no row. INSERT
        /// ... RETURNING id results are read this way.
        /// </summary>
        internal static object Scalaire(string va_Sql, params NpgsqlParameter[] va_Params)
        {
            using (NpgsqlConnection vl_Cnx = Ouvrir())
            using (NpgsqlCommand vl_Cmd = Commande(vl_Cnx, va_Sql, va_Params))
                return vl_Cmd.ExecuteScalar();
        }

        internal static int Executer(string va_Sql, params NpgsqlParameter[] va_Params)
        {
            using (NpgsqlConnection vl_Cnx = Ouvrir())
            using (NpgsqlCommand vl_Cmd = Commande(vl_Cnx, va_Sql, va_Params))
                return vl_Cmd.ExecuteNonQuery();
        }

        /// <summary>Exécute un traitement dans une transaction : tout est validé, ou rien en cas d'erreur.</summary>
        internal static T Transaction<T>(Func<NpgsqlConnection, NpgsqlTransaction, T> va_Traitement)
        {
            using (NpgsqlConnection vl_Cnx = Ouvrir())
            using (NpgsqlTransaction vl_Trans = vl_Cnx.BeginTransaction())
            {
                // If the callback throws, Commit is skipped and disposing the transaction rolls it
                // back, so none of its commands persist.
                T vl_Resultat = va_Traitement(vl_Cnx, vl_Trans);
                vl_Trans.Commit();
                return vl_Resultat;
            }
        }

        internal static void Transaction(Action<NpgsqlConnection, NpgsqlTransaction> va_Traitement)
            => Transaction<bool>((c, t) => { va_Traitement(c, t); return true; });

        /// <summary>Identifiant SQL entre guillemets (noms de colonnes venant du code).</summary>
        internal static string Id(string va_Nom) => "\"" + va_Nom.Replace("\"", "\"\"") + "\"";

        /// <summary>Colonnes d'une table, pour n'écrire que celles qui existent.</summary>
        internal static HashSet<string> ColonnesTable(string va_Table)
        {
            // Column lists are cached per table name for the life of the process, so a column
            // added to a table later is not seen until restart. The lock lets several threads
            // share the dictionary.
            lock (vc_ColonnesTables)
            {
                if (!vc_ColonnesTables.TryGetValue(va_Table, out HashSet<string> vl_Colonnes))
                {
                    // Only the current schema is searched, so a table of the same name in another
                    // schema contributes no columns.
                    vl_Colonnes = new HashSet<string>(Charger("SELECT column_name FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = @t", P("@t", va_Table))
                        .AsEnumerable().Select(r => (string)r[0]));
                    vc_ColonnesTables[va_Table] = vl_Colonnes;
                }
                return vl_Colonnes;
            }
        }

        /// <summary>Insère (sans id) ou met à jour (par id) les lignes d'une DataTable dans une table dont les colonnes portent les mêmes noms.</summary>
        internal static void EcrireLignes(NpgsqlConnection va_Cnx, NpgsqlTransaction va_Trans, string va_Table, DataTable va_Lignes, IEnumerable<string> va_Colonnes, bool va_Insertion)
        {
            HashSet<string> vl_ColonnesTable = ColonnesTable(va_Table);
            // Example: requested columns "id, description, commentaires", with no commentaires
            // column in the DataTable, leave only description, bound as @p0.
            List<string> vl_Colonnes = va_Colonnes.Where(c => c != "id" && vl_ColonnesTable.Contains(c) && va_Lignes.Columns.Contains(c)).Distinct().ToList();
            if (vl_Colonnes.Count == 0)
                return;
            // Placeholders follow column position. For description and id_nature, an insert
            // becomes INSERT INTO t ("description", "id_nature") VALUES (@p0, @p1), and an update
            // becomes SET "description" = @p0, "id_nature" = @p1 WHERE id = @id.
            string vl_Sql = va_Insertion
                ? "INSERT INTO " + va_Table + " (" + string.Join(", ", vl_Colonnes.Select(Id)) + ") VALUES (" + string.Join(", ", vl_Colonnes.Select((c, i) => "@p" + i)) + ")"
                : "UPDATE " + va_Table + " SET " + string.Join(", ", vl_Colonnes.Select((c, i) => Id(c) + " = @p" + i)) + " WHERE id = @id";
            foreach (DataRow vl_Ligne in va_Lignes.Rows)
            {
                // Reading a deleted row's current values would throw, so such rows are skipped.
                if (vl_Ligne.RowState == DataRowState.Deleted)
                    continue;
                using (NpgsqlCommand vl_Cmd = Commande(va_Cnx, vl_Sql, vl_Colonnes.Select((c, i) => P("@p" + i, vl_Ligne[c])).ToArray(), va_Trans))
                {
                    if (!va_Insertion)
                        vl_Cmd.Parameters.Add(P("@id", vl_Ligne["id"]));
                    vl_Cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
