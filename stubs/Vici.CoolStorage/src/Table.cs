// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

using System;
using System.Collections.Generic;

namespace Vici.CoolStorage
{
	/// <summary>
	/// The table of a CSObject class ([MapTo], else the class name) and its primary key, read with "pragma table_info".
	/// </summary>
	internal sealed class Table
	{
		static readonly Dictionary<string, Table> known = new Dictionary<string, Table>();

		internal string Name { get; }

		/// <summary>Primary key columns in key order; empty when the table has none.</summary>
		internal string[] Keys { get; }

		/// <summary>The INTEGER PRIMARY KEY column, which SQLite fills when an insert leaves it unset; else null.</summary>
		internal string AutoKey { get; }

		Table(string name, string[] keys, string autoKey)
		{
			Name = name;
			Keys = keys;
			AutoKey = autoKey;
		}

		internal static Table For(Type type)
		{
			var mapTo = (MapToAttribute)Attribute.GetCustomAttribute(type, typeof(MapToAttribute));
			var name = mapTo != null ? mapTo.TableName : type.Name;
			var connection = Connection.Current();
			var cacheKey = connection.File + "\n" + name;
			lock (known) {
				Table table;
				if (known.TryGetValue(cacheKey, out table))
					return table;
			}

			var columns = connection.Query("pragma table_info(" + Values.Quote(name) + ")", null);
			var keys = new SortedList<long, string>();
			string autoKey = null;
			foreach (var column in columns) {
				var position = (long)column["pk"];
				if (position > 0)
					keys.Add(position, (string)column["name"]);
			}
			if (keys.Count == 1) {
				foreach (var column in columns) {
					if ((long)column["pk"] == 1 && string.Equals((string)column["type"], "INTEGER", StringComparison.OrdinalIgnoreCase))
						autoKey = (string)column["name"];
				}
			}

			var result = new Table(name, new List<string>(keys.Values).ToArray(), autoKey);
			if (columns.Count > 0) {
				// a table that does not exist yet is looked up again next time
				lock (known) {
					known[cacheKey] = result;
				}
			}
			return result;
		}
	}
}
