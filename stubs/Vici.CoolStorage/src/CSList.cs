// Replacement of the Vici CoolStorage ORM, written for this project, working on SQLite through Mono.Data.Sqlite.

using System.Collections;
using System.Collections.Generic;

namespace Vici.CoolStorage
{
	/// <summary>
	/// The objects a query returned (read when the list is made).
	/// </summary>
	public class CSList<T> : IEnumerable<T>
	{
		readonly List<T> items;

		internal CSList(List<T> items)
		{
			this.items = items;
		}

		public List<T> ToList()
		{
			return new List<T>(items);
		}

		public T[] ToArray()
		{
			return items.ToArray();
		}

		public IEnumerator<T> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
