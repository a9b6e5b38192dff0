using System;
using System.Linq;
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	/// <summary>
	/// Сохраняет историю платных просмотров
	/// </summary>
	public class PaidDocumentStorage : LocalStorageBase {
		public PaidDocumentStorage()
			: base() {
		}

		/// <summary>
		/// Подсчитывает все просмотры платных материалов за заданный срок
		/// </summary>
		/// <param name="from">Дата, с которой идет подсчет</param>
		/// <returns></returns>
		public int CountViews(DateTime from) {
			try {
				return PaidDocumentView.Count("ViewDate > @from", "@from", from);
			} catch (Exception) {
				// Any failure yields -1, which no real count can be, so callers must check for it.
				return -1;
			}
		}

		public int CountViews(TimeSpan Span) {
			// Uses local time, the same as the ViewDate written by RecordView. A one-day span
			// counts views after this moment yesterday.
			return CountViews(DateTime.Now - Span);
		}

		/// <summary>
		/// Регистрирует просмотр платного документа
		/// </summary>
		public void RecordView(string DocId) {
			var pdv = new PaidDocumentView();
			pdv.DocumentId = DocId;
			pdv.ViewDate = DateTime.Now;
			pdv.Save();
		}

		/// <summary>
		/// Проверяет - новый ли платный документ или просмотр этого документа уже регистрировался. Не регистрирует новый просмотр
		/// </summary>
		/// <param name="DocId"></param>
		/// <returns></returns>
		public bool IsDocumentNew(string DocId) {
			return PaidDocumentView.Count("DocumentId = @DocId", "@DocId", DocId) == 0;			
		}
	}
}
