// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

namespace Vici.CoolStorage
{
	public static class CSConfig
	{
		/// <summary>
		/// Uses the SQLite file dbName (created when missing) for every later call, on every thread.
		/// </summary>
		public static void SetDB(string dbName)
		{
			Connection.Use(dbName);
		}
	}
}
