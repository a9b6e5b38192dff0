// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

using System;
using System.Data;

namespace Vici.CoolStorage
{
	/// <summary>
	/// A transaction on the calling thread's connection: every CSObject and CSDatabase call of that thread is in it until
	/// it is committed, or rolled back when disposed without Commit. SQLite transactions are serializable whatever level is
	/// asked; each one begins IMMEDIATE (takes the write lock at once, waiting for other writers), so two threads that read
	/// and then write cannot deadlock. A transaction opened inside another one on the same thread is a savepoint.
	/// </summary>
	public class CSTransaction : IDisposable
	{
		readonly Connection connection;
		readonly int level;
		bool ended;

		public CSTransaction(IsolationLevel isolationLevel)
		{
			connection = Connection.Current();
			level = connection.TransactionDepth;
			connection.ExecuteNonQuery(level == 0 ? "begin immediate" : "savepoint cs" + level, null);
			connection.TransactionDepth++;
		}

		public void Commit()
		{
			if (ended)
				return;
			connection.ExecuteNonQuery(level == 0 ? "commit" : "release cs" + level, null);
			End();
		}

		public void Dispose()
		{
			if (ended)
				return;
			try {
				connection.ExecuteNonQuery(level == 0 ? "rollback" : "rollback to cs" + level + "; release cs" + level, null);
			} catch (CSException) {
				// SQLite already rolled it back after an error
			} finally {
				End();
			}
		}

		void End()
		{
			ended = true;
			connection.TransactionDepth = level;
		}
	}
}
