/*
 * Declares an empty class with only a parameterless constructor. It holds no state and does
 * nothing.
 */
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	public class LocalStorageTest {
		public LocalStorageTest() {
		}
	}
}
