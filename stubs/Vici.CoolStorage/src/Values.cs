// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Vici.CoolStorage
{
	/// <summary>
	/// Parameters in, values out. DateTime values are bound by Mono.Data.Sqlite as ISO-8601 text, so every stored date
	/// and every date parameter has the same form and they compare correctly in SQL.
	/// </summary>
	internal static class Values
	{
		/// <summary>
		/// Adds the parameters given as "@name", value, "@name", value ...
		/// </summary>
		internal static void AddParameters(SqliteCommand command, object[] paramNamesAndValues)
		{
			if (paramNamesAndValues == null)
				return;
			if (paramNamesAndValues.Length % 2 != 0)
				throw new CSException("Parameters must come as name, value pairs");
			for (int i = 0; i < paramNamesAndValues.Length; i += 2)
				command.Parameters.AddWithValue((string)paramNamesAndValues[i], paramNamesAndValues[i + 1] ?? DBNull.Value);
		}

		/// <summary>
		/// The properties of an (anonymous) object as "@Name", value pairs.
		/// </summary>
		internal static object[] FromObject(object parameters)
		{
			var pairs = new List<object>();
			if (parameters != null) {
				foreach (var property in parameters.GetType().GetProperties()) {
					pairs.Add("@" + property.Name);
					pairs.Add(property.GetValue(parameters, null));
				}
			}
			return pairs.ToArray();
		}

		/// <summary>
		/// A value read from SQLite (long, double, string, byte[], DateTime, DBNull) as the given type;
		/// NULL is the type's default (0 for int).
		/// </summary>
		internal static object Convert(object value, Type type)
		{
			if (value == null || value is DBNull)
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type.IsInstanceOfType(value))
				return value;
			return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		internal static string Quote(string name)
		{
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}
	}
}
