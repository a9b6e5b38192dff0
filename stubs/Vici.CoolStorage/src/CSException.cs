// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

using System;

namespace Vici.CoolStorage
{
	/// <summary>
	/// A database error (the SQLite error is the inner exception), or a row that Read did not find.
	/// </summary>
	public class CSException : Exception
	{
		internal CSException(string message)
			: base(message)
		{
		}

		internal CSException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
