using System.Collections.Generic;
using System.Linq;

namespace Velmenix.LocalStorage {
	public static class TypeConverter {
		/// <summary>
		/// Joins the items with commas, each between the given quotes (for "in (...)" lists of SQL)
		/// </summary>
		public static string ToCommaString<T>(this IEnumerable<T> items, string quote) {
			// With quote "'", {1, 2} gives "'1','2'". An empty sequence gives an empty string.
			return string.Join(",", items.Select(item => quote + item + quote));
		}
	}
}
