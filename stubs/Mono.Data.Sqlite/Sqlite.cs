// Stands in for Mono.Data.Sqlite (the ADO.NET SQLite provider of Mono and Xamarin.Android), which no
// package registry serves for .NET 10. Only the members that 005's LocalStorage calls; the work is
// handed on to Microsoft.Data.Sqlite. Commands and readers are Microsoft.Data.Sqlite's own, reached
// through CreateCommand() and ExecuteReader().
using System.IO;

namespace Mono.Data.Sqlite
{
	public class SqliteConnection : Microsoft.Data.Sqlite.SqliteConnection
	{
		public SqliteConnection(string connectionString) : base(connectionString)
		{
		}

		/// <summary>Creates an empty database file (an empty file is a valid SQLite database).</summary>
		public static void CreateFile(string databaseFileName)
		{
			using (File.Create(databaseFileName)) { }
		}
	}

	public class SqliteParameter : Microsoft.Data.Sqlite.SqliteParameter
	{
		public SqliteParameter(string parameterName, object value) : base(parameterName, value)
		{
		}
	}
}
