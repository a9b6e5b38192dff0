using System;
using System.Collections.Generic;
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	/// <summary>
	/// Сохраняет время показов и событий для каждого баннера
	/// </summary>
	public class BannerShowsStorage : LocalStorageBase {
		public BannerShowsStorage()
			: base() {
		}

		/// <summary>
		/// Подсчитывает количество загрузок рекламных баннеров для текущего Ad
		/// </summary>
		/// <param name="bannerId">Id баннера, либо VOIDBANNER</param>
		/// <param name="adLastChangeId">Номер релиза рекламы</param>
		/// <returns></returns>
		public int CountViews(string bannerId, string adLastChangeId) {
			try {
				// Returns -1 on any storage error, so callers can tell a failure from zero views.
				return BannerShow.Count("BannerId = @Id and AdLastChangeId = @AdLastChangeId", "@Id", bannerId, "@AdLastChangeId", adLastChangeId);
			} catch (Exception) {
				return -1;
			}
		}

		/// <summary>
		/// Подсчитывает количество загрузок баннеров за заданный срок
		/// </summary>
		/// <param name="from">Дата, с которого считать</param>
		/// <param name="bannerId">Id баннера, либо VOIDBANNER</param>
		/// <param name="adLastChangeId">Номер релиза рекламы</param>
		/// <returns></returns>
		public int CountViews(DateTime from, string bannerId, string adLastChangeId) {
			try {
				// Strictly after from: a show recorded at exactly that moment is not counted.
				// Returns -1 on error.
				return BannerShow.Count("ShownAt > @from AND BannerId = @Id and AdLastChangeId = @AdLastChangeId", "@from", from, "@Id", bannerId, "@AdLastChangeId", adLastChangeId);
			} catch (Exception) {
				return -1;
			}
		}

		/// <summary>
		/// Подсчитывает количество загрузок баннеров за заданный срок
		/// </summary>
		/// <param name="span">Кол-во дней, считая с настоящего момента</param>
		/// <returns></returns>
		public int CountViews(TimeSpan span, string bannerId, string adLastChangeId) {
			// Uses local time, matching RecordView; a span of 7 days counts shows after now minus
			// 7 days.
			return CountViews(DateTime.Now - span, bannerId, adLastChangeId);
		}

		/// <summary>
		/// Регистрирует событие просмотра баннера
		/// </summary>
		public void RecordView(string bannerId, string adLastChangeId, int eventId) {
			var bs = BannerShow.New();
			bs.BannerId = bannerId;
			bs.EventId = eventId;
			// Left unsent, so GetAllStatInfo and GetShowsForPeriod without a release pick it up.
			bs.StatSent = 0;
			bs.AdLastChangeId = adLastChangeId;
			bs.ShownAt = DateTime.Now;
			bs.Save();
		}

		/// <summary>
		/// Возвращает события за указанный период по указанному объявлению
		/// </summary>
		/// <param name="start"></param>
		/// <param name="end"></param>
		public List<BannerShow> GetShowsForPeriod(DateTime start, DateTime end, string adLastChangeId) {
			try {
				// With a release id, only events 1 and 10 are returned, sent or not; without one,
				// every unsent event. Start is exclusive and end inclusive.
				if (adLastChangeId != null)
					return BannerShow.List("ShownAt > @start and ShownAt <= @end and AdLastChangeId = @AdLastChangeId and EventId in (1, 10)", "@start", start, "@end", end, "@AdLastChangeId", adLastChangeId).ToList();
				else
					return BannerShow.List("ShownAt > @start and ShownAt <= @end and StatSent = 0", "@start", start, "@end", end).ToList();
			} catch {
			}
			// Errors yield an empty list rather than an exception.
			return new List<BannerShow>();
		}

		/// <summary>
		/// Удаляет явно устаревшие статистики (уже отправленные и не соответствующие текущему AdLastChangeId)
		/// </summary>
		/// <param name="adLastChangeId"></param>
		public void RemoveObsolete(int adLastChangeId) {
			// Keeps unsent rows and every row of the current release.
			CSDatabase.ExecuteNonQuery(@"delete from BannerShows where StatSent = 1 and AdLastChangeId != @AdLastChangeId", "@AdLastChangeId", adLastChangeId);
		}

		/// <summary>
		/// Возвращает все записи в базе о просмотрах
		/// </summary>
		/// <returns></returns>
		public List<BannerShow> GetAllStatInfo() {
			// Only unsent rows, oldest first.
			return BannerShow.OrderedList("ShownAt", "StatSent=0").ToList();
		}
	}
}
