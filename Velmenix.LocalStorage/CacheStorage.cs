using System;
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	/// <summary>
	/// Entity cache keyed by Id and Type; favorites and downloaded-issue entries survive cleanup.
	/// </summary>
	public class CacheStorage : LocalStorageBase {
		public CacheStorage()
			: base()
		{		
		}

		/// <summary>
		/// Обновляет или добавляет информацию об объекте в хранилище
		/// </summary>
		/// <param name="Id">ИД объекта</param>
		/// <param name="Type">Тип объекта</param>
		///  <param name="Hash">SHA объекта</param> 
		/// <param name="Data">Данные объекта</param> 
		public void Put(string Id, int Type, string Hash, int? inFavorites, byte[] Data, byte[] DataProto) {
			var cachedEntity = CachedEntityInternal.ReadFirst("Id = @Id AND Type = @Type", new { Id, Type });
			if (cachedEntity != null) {
				cachedEntity.Hash = Hash;
				cachedEntity.Data = Data;
				cachedEntity.DataProto = DataProto;
				// A null inFavorites keeps the current flag; InDownloadedIssue is never changed
				// here.
				cachedEntity.InFavorites = inFavorites.HasValue ? inFavorites.Value : cachedEntity.InFavorites;
				cachedEntity.LastAccess = DateTime.Now;
				cachedEntity.Save();
			}
			else {
				cachedEntity = new CachedEntityInternal();
				cachedEntity.Id = Id;
				cachedEntity.Type = Type;
				cachedEntity.Hash = Hash;
				// New entries default to not being in favorites.
				cachedEntity.InFavorites = inFavorites.HasValue ? inFavorites.Value : 0;
				cachedEntity.Data = Data;
				cachedEntity.DataProto = DataProto;
				cachedEntity.LastAccess = DateTime.Now;
				cachedEntity.Save();
			}
		}

		/// <summary>
		/// Устанавливает статус "в избранное? для указанного объекта (но только если он есть в хранилище замычка)
		/// </summary>
		/// <param name="Id">ИД объекта</param>
		/// <param name="Type">Тип объекта</param>
		/// <param name="inFavorites">Помечать как входящие в избранное или убирать из избранного</param>		
		public bool SetInFavorites(string Id, int Type, bool inFavorites) {
			var cachedEntity = CachedEntityInternal.ReadFirst("Id = @Id AND Type = @Type", new { Id, Type });
			// No row is created for an absent entity; false reports that to the caller.
			if (cachedEntity == null) {
				return false;
			}
			cachedEntity.InFavorites = inFavorites ? 1 : 0;
			cachedEntity.Save();
			return true;
		}

		/// <summary>
		/// Устанавливает статус "относится к загруженному выпуску? для указанного объекта (но только если он есть в хранилище замычка)
		/// </summary>
		/// <param name="Id">ИД объекта</param>
		/// <param name="Type">Тип объекта</param>
		public bool SetInDownloadedIssue(string Id, int Type) {
			var cachedEntity = CachedEntityInternal.ReadFirst("Id = @Id AND Type = @Type", new { Id, Type });
			if (cachedEntity == null) {
				return false;
			}
			cachedEntity.InDownloadedIssue = 1;
			cachedEntity.Save();
			return true;
		}

		/// <summary>
		/// Возвращает объект из кэша (либо null, если данных необходимого типа нет в хранилище)
		/// </summary>
		/// <param name="Id">ИД объекта</param>
		/// <param name="Type">Тип объекта</param>
		/// <returns></returns>
		public CachedEntity Get(string Id, int Type) {
			var cachedEntity = CachedEntityInternal.ReadFirst("Id = @Id AND Type = @Type", new { Id, Type });
			if (cachedEntity != null) {
				// Reading refreshes LastAccess, which postpones removal by ClearCacheOnStartup.
				cachedEntity.LastAccess = DateTime.Now;
				cachedEntity.Save();
				return new CachedEntity() {
					Id = cachedEntity.Id,
					Type = cachedEntity.Type,
					Hash = cachedEntity.Hash,
					Data = cachedEntity.Data,
					LastAccess = cachedEntity.LastAccess,
					InFavorites = cachedEntity.InFavorites,
					DataProto = cachedEntity.DataProto,
					InDownloadedIssue = cachedEntity.InDownloadedIssue
				};	//Чтоб изменениия не сохранялись
			}
			return null;
		}

		/// <summary>
		/// Очищает кэш (все, кроме элементов избранного)
		/// </summary>
		/// <param name="Types">Типы удаляемых объектов</param>
		public static void ClearCache(int[] Types) {			
			string typesString = Types.ToCommaString<int>(string.Empty);
			// Up to 10 attempts. Any failure, including one from Actualize, retries the whole
			// batch, and after the tenth failure it gives up silently.
			for (int i = 0; i < 10; ++i) {
				try {					
					// PictureCache loses all non-favorites whatever Types holds. Vacuum runs after
					// commit, since SQLite forbids it inside a transaction.
					CSDatabase.ExecuteNonQuery(
					@"begin exclusive; " +
					"delete from cache where type in (" + typesString + ") and InFavorites = 0;" +
					"delete from PictureCache where InFavorites = 0;" +
					"commit;" +
					"vacuum;");
					PictureCache.Actualize();
				}
				catch {
					continue;
				}
				return;
			}
		}

		/// <summary>
		/// Устанавливает или сбрасывает статус "в избранное" для всех объектов в кэше
		/// </summary>
		/// <param name="InFav"></param>
		public void SetInFavoritesForAll(bool InFav) {
			// Both tables are updated so the cache and picture flags stay in step.
			CSDatabase.ExecuteNonQuery("update cache set InFavorites = @fav", "@fav", InFav ? 1 : 0);
			CSDatabase.ExecuteNonQuery("update PictureCache set InFavorites = @fav", "@fav", InFav ? 1 : 0);
		}


		/// <summary>
		/// Очищает не из избранного и не относящегося к загруженному выпуску по полю "Последний доступ"
		/// </summary>
		/// <param name="CacheLifeCycle">Количество дней, для которых объект может храниться в кэше</param>
		public static void ClearCacheOnStartup(int CacheLifeCycle) {
			// The cutoff is in local time, the same as LastAccess; 30 removes entries untouched
			// for over 30 days.
			DateTime date = DateTime.Now.AddDays(-CacheLifeCycle);
			// Unlike ClearCache, this is not retried; errors propagate to the caller.
			CSDatabase.ExecuteNonQuery(
				@"begin exclusive;" +
				"delete from cache where InFavorites = 0 and InDownloadedIssue = 0 and LastAccess < @date;" +
				"delete from PictureCache where InFavorites = 0 and InDownloadedIssue = 0 and LastAccess < @date;" +
				"commit;" +
				"vacuum;" ,
				"@date", date);
			PictureCache.Actualize();
		}

		/// <summary>
		/// Размер db файла
		/// </summary>
		public static int GetSize() {
			var fi = new System.IO.FileInfo(GetDbFilename());
			if (fi.Exists) {
				// Whole megabytes, truncated: 5,767,168 bytes in total gives 5. Picture sizes
				// count only when the db file exists.
				return (int)(((ulong)fi.Length + PictureCache.GetSize()) / (1024 * 1024));
			}
			return 0;
		}
	}
}
