// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using Mono.Data.Sqlite;

namespace Vici.CoolStorage
{
	/// <summary>
	/// One SQLite connection per thread, on the file CSConfig.SetDB named. Everything a thread runs goes through its
	/// own connection: "select changes()" sees the thread's previous statement, and a CSTransaction covers every call the
	/// thread makes until it ends. Writers on other threads wait for the file lock (busy timeout) instead of failing.
	/// </summary>
	internal sealed class Connection
	{
		const int BusyTimeoutMilliseconds = 30000;

		static readonly Dictionary<Thread, Connection> byThread = new Dictionary<Thread, Connection>();
		static string currentFile;

		readonly SqliteConnection sqlite;

		/// <summary>Open CSTransactions of this connection (the outermost is a transaction, inner ones savepoints).</summary>
		internal int TransactionDepth;

		internal string File { get; }

		Connection(string file)
		{
			File = file;
			try {
				sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ConnectionString);
				sqlite.Open();
			} catch (DbException e) {
				throw new CSException("Cannot open the database " + file + ": " + e.Message, e);
			}
			ExecuteNonQuery("pragma busy_timeout = " + BusyTimeoutMilliseconds, null);
		}

		internal static void Use(string file)
		{
			lock (byThread) {
				currentFile = file;
			}
			Current();
		}

		/// <summary>
		/// The calling thread's connection. It is reopened on the current file after SetDB named another one,
		/// unless a transaction is still open on it.
		/// </summary>
		internal static Connection Current()
		{
			var thread = Thread.CurrentThread;
			lock (byThread) {
				if (currentFile == null)
					throw new CSException("No database: CSConfig.SetDB was not called");
				Connection connection;
				if (byThread.TryGetValue(thread, out connection)) {
					if (connection.File == currentFile || connection.TransactionDepth > 0)
						return connection;
					connection.Close();
					byThread.Remove(thread);
				}
				CloseDeadThreads();
				connection = new Connection(currentFile);
				byThread[thread] = connection;
				return connection;
			}
		}

		static void CloseDeadThreads()
		{
			var dead = new List<Thread>();
			foreach (var pair in byThread) {
				if (!pair.Key.IsAlive)
					dead.Add(pair.Key);
			}
			foreach (var thread in dead) {
				byThread[thread].Close();
				byThread.Remove(thread);
			}
		}

		void Close()
		{
			try {
				sqlite.Dispose();
			} catch (DbException) {
			}
		}

		internal int ExecuteNonQuery(string sql, object[] paramNamesAndValues)
		{
			return Run(sql, paramNamesAndValues, command => command.ExecuteNonQuery());
		}

		internal object ExecuteScalar(string sql, object[] paramNamesAndValues)
		{
			return Run(sql, paramNamesAndValues, command => command.ExecuteScalar());
		}

		/// <summary>
		/// The rows of a query, each as column name (any case) → value as SQLite gives it.
		/// </summary>
		internal List<Dictionary<string, object>> Query(string sql, object[] paramNamesAndValues)
		{
			return Run(sql, paramNamesAndValues, command => {
				var rows = new List<Dictionary<string, object>>();
				using (var reader = command.ExecuteReader()) {
					while (reader.Read()) {
						var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
						for (int i = 0; i < reader.FieldCount; i++)
							row[reader.GetName(i)] = reader.GetValue(i);
						rows.Add(row);
					}
				}
				return rows;
			});
		}

		T Run<T>(string sql, object[] paramNamesAndValues, Func<SqliteCommand, T> run)
		{
			try {
				using (var command = sqlite.CreateCommand()) {
					command.CommandText = sql;
					Values.AddParameters(command, paramNamesAndValues);
					return run(command);
				}
			} catch (DbException e) {
				// Text like "begin; ...; commit;" that failed half-way must not leave its transaction open on this thread.
				if (TransactionDepth == 0)
					RollbackQuietly();
				throw new CSException(e.Message, e);
			}
		}

		void RollbackQuietly()
		{
			try {
				using (var command = sqlite.CreateCommand()) {
					command.CommandText = "rollback";
					command.ExecuteNonQuery();
				}
			} catch (DbException) {
				// no transaction was open
			}
		}
	}
}
