using System;
using System.Collections.Generic;
using System.Linq;
using Vici.CoolStorage;
using Velmenix.CommonClasses;

namespace Velmenix.LocalStorage {
	public class BoughtIssuesStorage {
		/// <summary>
		/// Static, so all instances share one lock and access to BoughtIssues through this class is
		/// serialized.
		/// </summary>
		private static object _lock_object = new object();

		public BoughtIssuesStorage() {
		}

		/// <summary>
		/// Проверяет, куплен ли указанный выпуск
		/// </summary>
		/// <param name="Id"></param>
		/// <returns></returns>
		public bool IsIssueBought(string Id) {
			lock (_lock_object) {
				var res = BoughtIssue.ReadFirst("Id=@Id", "@Id", Id);
				return res != null;
			}
		}

		/// <summary>
		/// Добавляет выпуск в список купленных
		/// </summary>
		/// <param name="Id"></param>
		private void AddBoughtIssueNoCheck(string Id) {
			// Callers must hold the lock and rule out duplicates themselves.
			var bi = new BoughtIssue();
			bi.Id = Id;
			bi.Save();
		}

		/// <summary>
		/// Добавляет выпуск в список купленных
		/// </summary>
		/// <param name="Id"></param>
		public void AddBoughtIssue(string Id) {
			lock (_lock_object) {
				using (var tr = new CSTransaction(System.Data.IsolationLevel.Serializable)) {
					// Re-enters the lock already held here; C# locks are reentrant, so this does
					// not deadlock.
					if (IsIssueBought(Id)) {
						tr.Commit(); // Выходим на всякий случай для корректного освобожедния ресурсов по RAII
						return;
					}
					AddBoughtIssueNoCheck(Id);
					tr.Commit();
				}
			}
		}

		/// <summary>
		/// Перезаписывает список купленных выпусков
		/// </summary>
		/// <param name="Ids"></param>
		public void SetList(List<string> Ids) {
			Ids.RemoveDuplicates();
			lock (_lock_object) {
				using (var tr = new CSTransaction(System.Data.IsolationLevel.Serializable)) {
					// Clearing and refilling happen under the lock, so other callers never see a
					// half-built list.
					CSDatabase.ExecuteNonQuery("delete from BoughtIssues");
					foreach (var id in Ids) {
						AddBoughtIssueNoCheck(id);
					}
					tr.Commit();
				}
			}
		}
	}
}
