/*
 * Stores two SQLite files in the app's personal folder through Mono.Data.Sqlite: one holds string
 * key/value settings, the other a cached medication list. A lazily created singleton holds both
 * paths. Settings calls take SyncRoot and medication calls take MedSyncRoot, so the two files are
 * locked independently. Each public method first runs the matching Ensure method, which creates
 * the file and its table only when the file is missing, then opens a short-lived connection for
 * its statement.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;
using Mono.Data.Sqlite;

namespace Mobile.DAL.Common
{
    internal class LocalStorage
    {
        /// <summary>
        /// SyncRoot guards both singleton creation and every settings read or write; MedSyncRoot
        /// guards only the medications file.
        /// </summary>
        private static readonly object SyncRoot = new object();
        private static readonly object MedSyncRoot = new object();

        private const string LocalDbName = "EvleMexLS.db3";
        private const string MedicationsDbName = "EvleMexMedications.db3";

        private const string UserSettingsTable = "UserSettings";
        private const string UserSettingsKey = "Key";
        private const string UserSettingsValue = "Value";

        private const string MedicationTable = "Medications";
        private const string MedicationName = "Description";

        /// <summary>
        /// volatile so the double-checked read in Instance never sees a half-built object.
        /// </summary>
        private static volatile LocalStorage _instance;
        private readonly string _localDbFilepath;
        private readonly string _medicationsDbFilepath;

        private LocalStorage()
        {
            _localDbFilepath = GetFilePath(LocalDbName);
            _medicationsDbFilepath = GetFilePath(MedicationsDbName);
        }

        public static LocalStorage Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (SyncRoot)
                    {
                        if (_instance == null)
                            _instance = new LocalStorage();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Returns the stored Value for a trimmed key, or null when no row matches; throws
        /// ArgumentException for a null, empty or whitespace key.
        /// </summary>
        internal string GetConfiguration(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentException("Configuration key cannot be empty or null.", "key");

            // Trimming here and in SetConfiguration means " a " and "a" address the same row.
            key = key.Trim();

            lock (SyncRoot)
            {
                EnsureConfigurationDb();

                using (var connection = new SqliteConnection(@"Data Source=" + _localDbFilepath))
                {
                    connection.Open();

                    // Table and column names come from constants, so only the key needs to be a
                    // parameter.
                    var sql = string.Format("SELECT [{0}] FROM [{1}] WHERE [{2}] = @key", UserSettingsValue,
                        UserSettingsTable, UserSettingsKey);
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sql;
                        command.Parameters.AddWithValue("@key", key);
                        using (var result = command.ExecuteReader())
                        {
                            // Only the first matching row is read.
                            if (result.Read())
                                return result[UserSettingsValue].ToString();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Stores a setting by looking up the current value first, then choosing INSERT when none
        /// exists and UPDATE otherwise; a null value throws, while an empty string is accepted.
        /// </summary>
        internal void SetConfiguration(string key, string value)
        {
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentException("Configuration key cannot be empty or null.", "key");

            if (value == null)
                throw new ArgumentException("Configuration value cannot be null.", "value");

            key = key.Trim();
            // GetConfiguration also creates the settings database when it is missing, which the
            // INSERT or UPDATE below relies on.
            string origValue = GetConfiguration(key);

            lock (SyncRoot)
            {
                string sql;
                if (origValue == null)
                {
                    sql = string.Format("INSERT INTO [{0}] ([{1}], [{2}]) VALUES (@key, @value)", UserSettingsTable,
                        UserSettingsKey, UserSettingsValue);
                }
                else
                {
                    sql = string.Format("UPDATE [{0}] SET [{1}] = @value WHERE [{2}] = @key", UserSettingsTable,
                        UserSettingsValue, UserSettingsKey);
                }

                ExecuteNonQuery(_localDbFilepath, sql, new SqliteParameter("@key", key),
                    new SqliteParameter("@value", value));
            }
        }

        /// <summary>
        /// Reads every row of the medications table into Medication objects: column 0 is the id,
        /// column 1 the description, and a lowercased copy of it becomes CanonicalDescription. An
        /// empty table yields an empty list.
        /// </summary>
        internal List<Medication> GetMedicationList()
        {
            var medications = new List<Medication>();

            lock (MedSyncRoot)
            {
                EnsureMedicationsDb();

                using (var connection = new SqliteConnection(@"Data Source=" + _medicationsDbFilepath))
                {
                    connection.Open();

                    var sql = string.Format("SELECT * FROM [{0}]", MedicationTable);
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sql;
                        using (var result = command.ExecuteReader())
                        {
                            while (result.Read())
                            {
                                // GetString(1) is read twice, once as-is and once lowercased with
                                // the current culture.
                                medications.Add(new Medication()
                                {
                                    MedicationId = result.GetInt32(0),
                                    Description = result.GetString(1),
                                    CanonicalDescription = result.GetString(1).ToLower()
                                });
                            }
                        }
                    }
                }
            }

            return medications;
        }

        /// <summary>
        /// Deletes all cached medication rows but keeps the table and file, so a later
        /// AddMedications can refill it.
        /// </summary>
        internal void RemoveMedicationCache()
        {
            lock (MedSyncRoot)
            {
                EnsureMedicationsDb();

                string sql = string.Format("DELETE FROM {0}", MedicationTable);
                ExecuteNonQuery(_medicationsDbFilepath, sql);
            }
        }

        /// <summary>
        /// Bulk-inserts medications as INSERT ... SELECT ... UNION SELECT statements of up to 400
        /// rows each; a null or empty list returns without touching the database.
        /// </summary>
        internal void AddMedications(List<Medication> medications)
        {
            if (medications == null || medications.Count == 0)
                return;

            lock (MedSyncRoot)
            {
                EnsureMedicationsDb();

                using (var connection = new SqliteConnection(@"Data Source=" + _medicationsDbFilepath))
                {
                    connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // sb collects the current batch; first marks that the next row must start
                        // a new INSERT header.
                        var sb = new StringBuilder();
                        bool first = true;
                        
                        // throwing exception when building command with single SQL insert statement for more than 400 drugs, so splitting up
                        int count = 0;

                        foreach (var med in medications)
                        {
                            if (first)
                            {
                                first = false;
                                sb.AppendFormat("INSERT INTO [{0}] ", MedicationTable);
                                // Only this first SELECT names its columns; the later UNION
                                // SELECTs take their column names from it. Values are inlined as
                                // quoted literals, and doubling single quotes keeps a description
                                // containing an apostrophe from ending the string early.
                                sb.AppendFormat("SELECT '{0}' AS [_id], '{1}' AS [{2}] ", med.MedicationId,
                                    med.Description.Replace("'", "''"), MedicationName);
                            }
                            else
                            {
                                // UNION, not UNION ALL, drops rows whose id and description both
                                // repeat within one batch.
                                sb.AppendFormat("UNION SELECT '{0}', '{1}' ", med.MedicationId,
                                    med.Description.Replace("'", "''"));
                            }

                            count++;

                            // Sends a statement every 400 rows; 1200 medications run as 400, 400
                            // and 400.
                            if (count >= 400)
                            {
                                // The same command object is reused for every batch; only its text
                                // changes.
                                command.CommandText = sb.ToString();
                                Logger.Instance.Debug("sql command: {0}", command.CommandText);
                                command.ExecuteNonQuery();

                                //set up fields for next batch
                                first = true;
                                count = 0;
                                sb.Clear();
                            }
                        }

                        // if there is something left over.
                        if (count > 0)
                        {
                            // With 950 medications, two full batches of 400 run inside the loop
                            // and the remaining 150 run here.
                            command.CommandText = sb.ToString();
                            Logger.Instance.Debug("sql command: {0}", command.CommandText);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the settings file and its table only when the file is absent; an existing file
        /// is used as-is without checking for the table.
        /// </summary>
        private void EnsureConfigurationDb()
        {
            // Check if DB needs to be created first
            if (!File.Exists(_localDbFilepath))
            {
                Logger.Instance.Info("Creating database {0}...", _localDbFilepath);

                SqliteConnection.CreateFile(_localDbFilepath);

                string sql = string.Format("CREATE TABLE [{0}] ([_id] int PRIMARY KEY, [{1}] ntext, [{2}] ntext);",
                    UserSettingsTable, UserSettingsKey, UserSettingsValue);
                ExecuteNonQuery(_localDbFilepath, sql);
            }
        }

        private void EnsureMedicationsDb()
        {
            // Check if DB needs to be created first
            if (!File.Exists(_medicationsDbFilepath))
            {
                Logger.Instance.Info("Creating database {0}...", _medicationsDbFilepath);

                SqliteConnection.CreateFile(_medicationsDbFilepath);

                // SQLite keeps the text values inserted later as text despite the blob column
                // type, so GetString can read them back.
                string sql = string.Format("CREATE TABLE [{0}] ([_id] int PRIMARY KEY, [{1}] blob);", MedicationTable,
                    MedicationName);
                ExecuteNonQuery(_medicationsDbFilepath, sql);
            }
        }

        /// <summary>
        /// Opens a connection for a single statement and closes it on return; parameters are
        /// optional, so the CREATE and DELETE calls pass none.
        /// </summary>
        private void ExecuteNonQuery(string dbPath, string sql, params SqliteParameter[] parameters)
        {
            using (var connection = new SqliteConnection(@"Data Source=" + dbPath))
            {
                connection.Open();

                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    if (parameters != null && parameters.Length > 0)
                        command.Parameters.AddRange(parameters);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Combines a file name with the personal folder path; the constructor uses it for both
        /// database files.
        /// </summary>
        public string GetFilePath(string dbName)
        {
            // Path to the app's personal directory
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Full path to the file
            return Path.Combine(path, dbName);
        }

    }
}
