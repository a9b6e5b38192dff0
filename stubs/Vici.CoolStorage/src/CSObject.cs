// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

using System;
using System.Collections.Generic;
using System.Reflection;

namespace Vici.CoolStorage
{
	/// <summary>
	/// A row of the table named by [MapTo] on T; T's properties get and set the columns of the same name through
	/// GetField/SetField. The key is the table's primary key (one or more columns); a table without one can only be
	/// inserted into. Filters are SQL where-clauses whose parameters come as "@name", value pairs or as an object.
	/// </summary>
	public abstract class CSObject<T> where T : CSObject<T>, new()
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		readonly HashSet<string> changed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Key values of the row this object was read from or saved to; null while the object is new.</summary>
		object[] storedKey;

		protected CSObject()
		{
		}

		/// <summary>
		/// The column value as the type of the property of the same name (e.g. int for an INTEGER column; 0 for NULL).
		/// </summary>
		protected object GetField(string fieldName)
		{
			object value;
			values.TryGetValue(fieldName, out value);
			var property = GetType().GetProperty(fieldName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return property == null ? value : Values.Convert(value, property.PropertyType);
		}

		protected void SetField(string fieldName, object value)
		{
			values[fieldName] = value;
			changed.Add(fieldName);
		}

		public static T New()
		{
			return new T();
		}

		public static CSList<T> All()
		{
			return new CSList<T>(Select(null, null, null));
		}

		public static CSList<T> List(string filter, params object[] paramNamesAndValues)
		{
			return new CSList<T>(Select(filter, null, paramNamesAndValues));
		}

		/// <summary>
		/// orderBy: columns separated by commas, each ascending, or descending when followed by "-" ("Type,DateAdded-").
		/// </summary>
		public static CSList<T> OrderedList(string orderBy, string filter, params object[] paramNamesAndValues)
		{
			return new CSList<T>(Select(filter, orderBy, paramNamesAndValues));
		}

		public static int Count(string filter, params object[] paramNamesAndValues)
		{
			var table = Table.For(typeof(T));
			return CSDatabase.GetScalar<int>("select count(*) from " + Values.Quote(table.Name) + Where(filter), paramNamesAndValues);
		}

		public static T ReadFirst(string filter, object parameters)
		{
			return ReadFirst(filter, Values.FromObject(parameters));
		}

		public static T ReadFirst(string filter, params object[] paramNamesAndValues)
		{
			var found = Select(filter, null, paramNamesAndValues, " limit 1");
			return found.Count > 0 ? found[0] : null;
		}

		/// <summary>
		/// Inserts a new object (an unset INTEGER PRIMARY KEY is filled by SQLite and read back), or updates the changed
		/// columns of the row it was read from. False when that row is no longer there.
		/// </summary>
		public bool Save()
		{
			var table = Table.For(typeof(T));
			var connection = Connection.Current();
			var parameters = new List<object>();
			string sql;
			if (storedKey == null) {
				var columns = new List<string>(values.Keys);
				if (columns.Count == 0) {
					sql = "insert into " + Values.Quote(table.Name) + " default values";
				} else {
					var names = new List<string>();
					var placeholders = new List<string>();
					foreach (var column in columns) {
						names.Add(Values.Quote(column));
						placeholders.Add(Parameter(parameters, values[column]));
					}
					sql = "insert into " + Values.Quote(table.Name) + " (" + string.Join(", ", names) + ") values (" + string.Join(", ", placeholders) + ")";
				}
				connection.ExecuteNonQuery(sql, parameters.ToArray());
				object key;
				if (table.AutoKey != null && (!values.TryGetValue(table.AutoKey, out key) || key == null))
					values[table.AutoKey] = connection.ExecuteScalar("select last_insert_rowid()", null);
			} else if (changed.Count > 0) {
				var assignments = new List<string>();
				foreach (var column in changed)
					assignments.Add(Values.Quote(column) + " = " + Parameter(parameters, values[column]));
				sql = "update " + Values.Quote(table.Name) + " set " + string.Join(", ", assignments) + KeyFilter(table, parameters);
				if (connection.ExecuteNonQuery(sql, parameters.ToArray()) == 0)
					return false;
			}
			changed.Clear();
			storedKey = CurrentKey(table);
			return true;
		}

		/// <summary>
		/// Deletes the row this object was read from; false when it was new or the row is no longer there.
		/// </summary>
		public bool Delete()
		{
			if (storedKey == null)
				return false;
			var table = Table.For(typeof(T));
			var parameters = new List<object>();
			var sql = "delete from " + Values.Quote(table.Name) + KeyFilter(table, parameters);
			var deleted = Connection.Current().ExecuteNonQuery(sql, parameters.ToArray()) > 0;
			storedKey = null;
			foreach (var column in values.Keys)
				changed.Add(column);
			return deleted;
		}

		/// <summary>
		/// The object whose (single column) primary key is key; null when there is none.
		/// </summary>
		internal static T ReadByKey(object key)
		{
			var table = Table.For(typeof(T));
			if (table.Keys.Length != 1)
				throw new CSException("Table " + table.Name + " has no single column primary key");
			return ReadFirst(Values.Quote(table.Keys[0]) + " = @key", "@key", key);
		}

		static List<T> Select(string filter, string orderBy, object[] paramNamesAndValues, string limit = "")
		{
			var table = Table.For(typeof(T));
			var sql = "select * from " + Values.Quote(table.Name) + Where(filter) + OrderBy(orderBy) + limit;
			var found = new List<T>();
			foreach (var row in Connection.Current().Query(sql, paramNamesAndValues)) {
				var item = new T();
				foreach (var column in row)
					item.values[column.Key] = column.Value;
				item.storedKey = item.CurrentKey(table);
				found.Add(item);
			}
			return found;
		}

		static string Where(string filter)
		{
			return string.IsNullOrWhiteSpace(filter) ? "" : " where " + filter;
		}

		static string OrderBy(string orderBy)
		{
			if (string.IsNullOrWhiteSpace(orderBy))
				return "";
			var terms = new List<string>();
			foreach (var part in orderBy.Split(',')) {
				var term = part.Trim();
				var descending = term.EndsWith("-");
				if (descending || term.EndsWith("+"))
					term = term.Substring(0, term.Length - 1).Trim();
				terms.Add(Values.Quote(term) + (descending ? " desc" : " asc"));
			}
			return " order by " + string.Join(", ", terms);
		}

		object[] CurrentKey(Table table)
		{
			var key = new object[table.Keys.Length];
			for (int i = 0; i < key.Length; i++)
				values.TryGetValue(table.Keys[i], out key[i]);
			return key;
		}

		string KeyFilter(Table table, List<object> parameters)
		{
			if (table.Keys.Length == 0)
				throw new CSException("Table " + table.Name + " has no primary key: its rows cannot be updated or deleted one by one");
			var conditions = new List<string>();
			for (int i = 0; i < table.Keys.Length; i++)
				conditions.Add(Values.Quote(table.Keys[i]) + " = " + Parameter(parameters, storedKey[i]));
			return " where " + string.Join(" and ", conditions);
		}

		static string Parameter(List<object> parameters, object value)
		{
			var name = "@p" + parameters.Count / 2;
			parameters.Add(name);
			parameters.Add(value);
			return name;
		}
	}

	/// <summary>
	/// A CSObject whose table has a single column primary key of type TKey.
	/// </summary>
	public abstract class CSObject<T, TKey> : CSObject<T> where T : CSObject<T, TKey>, new()
	{
		protected CSObject()
		{
		}

		/// <summary>
		/// The object with this key; throws CSException when there is none.
		/// </summary>
		public static T Read(TKey key)
		{
			var found = ReadByKey(key);
			if (found == null)
				throw new CSException("No row in " + typeof(T).Name + " with key " + key);
			return found;
		}

		public static T ReadSafe(TKey key)
		{
			return ReadByKey(key);
		}
	}
}
