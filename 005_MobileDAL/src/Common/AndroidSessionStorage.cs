/*
 * Keeps byte arrays keyed by string in a SQLite database file in the app's personal folder,
 * reached through an ORM-style SQLiteConnection. A lazily created singleton holds the file path.
 * GetConfiguration and SetConfiguration each take the static SyncRoot lock, open a fresh
 * connection, make sure the AndroidSession table exists, then read the row for the key or insert
 * or update it. AndroidSession is the row type mapped to that table.
 */
using System.IO;
using System;
using System.Linq;
using SQLite;

namespace Mobile.DAL.Common
{
	public class AndroidSessionStorage
	{
		private const string LocalDbName = "EvleMexSS.db";

		private const string SessionTable = "AndroidSession";
		private const string SessionColumnKey = "Key";
		private const string SessionColumnValue = "Value";

		private static readonly object SyncRoot = new object();
		/// <summary>
		/// volatile so the double-checked read in Instance sees a fully constructed object.
		/// </summary>
		private static volatile AndroidSessionStorage _instance;
		private readonly string _localDbFilepath;

		private AndroidSessionStorage()
		{
			_localDbFilepath = GetFilePath(LocalDbName);
		}

		public static AndroidSessionStorage Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (SyncRoot)
					{
						if (_instance == null)
							_instance = new AndroidSessionStorage();
					}
				}

				return _instance;
			}
		}


		public byte[] GetConfiguration(string key)
		{
			// Shares the singleton lock; each call opens a connection and disposes it
			// when done.
			lock (SyncRoot)
			using (var conn = new SQLiteConnection(_localDbFilepath))
			{
				conn.CreateTable<AndroidSession>();
				var sessions = conn.Table<AndroidSession>().Where(a => a.Key == key);
				var session = sessions.FirstOrDefault();
				// Only the first matching row is used; a missing key yields null rather than an
				// empty array.
				return session == null ? null : session.Data;
			}
		}

		public void SetConfiguration(string key, byte[] data)
		{
			// Null is stored as an empty array, so GetConfiguration later returns an empty array,
			// not null, for this key.
			if (data == null)
				data = new byte[0];

			var sess = new AndroidSession {Data = data, Key = key};
			lock (SyncRoot)
			using (var conn = new SQLiteConnection(_localDbFilepath))
			{
				conn.CreateTable<AndroidSession>();
				if (conn.Table<AndroidSession>().Count() == 0)
				{
					conn.Insert(sess);
				}
				else {
					var sessions = conn.Table<AndroidSession>().Where(a => a.Key == key);
					var session = sessions.FirstOrDefault();
					if (session == null)
					{
						conn.Insert(sess);
					}
					else {
						session.Data = data;
						conn.Update(session);
					}
				}
			}
		}

		public string GetFilePath(string dbName)
		{
			// Path to the app's personal directory
			string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			// Full path to the file
			return Path.Combine(path, dbName);
		}

	}

	[Table("AndroidSession")]
	public class AndroidSession
	{
		#region Properties

		[Column("_id"), AutoIncrement, PrimaryKey]
		public Int32 Id { get; set; }

		public string Key { get; set; }
		public byte[] Data { get; set; }
		#endregion
	}
}
