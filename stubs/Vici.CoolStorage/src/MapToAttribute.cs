// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

using System;

namespace Vici.CoolStorage
{
	/// <summary>
	/// Names the table a CSObject class is stored in; its properties map to the columns of the same name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class MapToAttribute : Attribute
	{
		public MapToAttribute(string tableName)
		{
			TableName = tableName;
		}

		internal string TableName { get; }
	}
}
