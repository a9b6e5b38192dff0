// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

using System.Collections.Generic;
using System.Reflection;

namespace Vici.CoolStorage
{
	/// <summary>
	/// Plain SQL on the calling thread's connection. The text may hold several statements.
	/// Parameters come as "@name", value pairs or as an object whose properties are the parameters ("@" + name).
	/// </summary>
	public static class CSDatabase
	{
		public static int ExecuteNonQuery(string sql, object parameters)
		{
			return ExecuteNonQuery(sql, Values.FromObject(parameters));
		}

		public static int ExecuteNonQuery(string sql, params object[] paramNamesAndValues)
		{
			return Connection.Current().ExecuteNonQuery(sql, paramNamesAndValues);
		}

		/// <summary>
		/// The first column of the first row, converted to TScalar (NULL or no row gives its default).
		/// </summary>
		public static TScalar GetScalar<TScalar>(string sql, params object[] paramNamesAndValues)
		{
			var value = Connection.Current().ExecuteScalar(sql, paramNamesAndValues);
			return (TScalar)Values.Convert(value, typeof(TScalar));
		}

		/// <summary>
		/// One T per row, its fields filled from the columns of the same name.
		/// </summary>
		public static T[] RunQuery<T>(string sql) where T : new()
		{
			var result = new List<T>();
			foreach (var row in Connection.Current().Query(sql, null)) {
				object item = new T();
				foreach (var column in row) {
					var field = typeof(T).GetField(column.Key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase);
					if (field != null)
						field.SetValue(item, Values.Convert(column.Value, field.FieldType));
				}
				result.Add((T)item);
			}
			return result.ToArray();
		}
	}
}
