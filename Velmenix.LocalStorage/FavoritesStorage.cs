using Vici.CoolStorage;
using Velmenix.CommonClasses;
using System;


namespace Velmenix.LocalStorage
{
    using ConnectivityLayer;
    /// <summary>
    /// Хранилище для избранного.
    /// </summary>
	public class FavoritesStorage
        : LocalStorageBase
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
        
		public FavoritesStorage()
            : base()
        {   
        }

        /// <summary>
        /// Присутствует ли данный элемент в избранном?
        /// </summary>
        /// <param name="Id">Идентификатор элемента</param>
        /// <param name="Type">Тип элемента (статья или фотогалерея)</param>
        /// <returns>Да, если элемент присутствует в избранном, и нет в ином случае</returns>

        public bool Present(string Id, int Type)
        {
            if (Id == null)
                throw new ArgumentNullException();

            // Matches on Id and Type only, so any SubId of the element counts as present.
            return CSDatabase.GetScalar<int>("select count (Id) from Favorites where Id = @Id and Type = @Type", "@Id", Id, "@Type", Type) > 0;
        }

        /// <summary>
        /// Присутствует ли данный элемент в избранном?
        /// </summary>
        /// <param name="Id">Идентификатор элемента</param>
        /// <param name="Type">Тип элемента (статья или фотогалерея)</param>
        /// <returns>Да, если элемент присутствует в избранном, и нет в ином случае</returns>

        public bool Present(string Id, FavoriteType Type)
        {
            // Goes through the int overload, so a null Id throws there.
            return this.Present(Id, CacheEntityTypeConverter.ToInt(Type));
        }

        /// <summary>
        /// Добавить элемент в избранное.
        /// </summary>
        /// <param name="Id">Идентификатор элемента</param>
        /// <param name="Type">Тип элемента (статья или фотогалерея)</param>
        /// <param name="SubId">Подчиненный идентификатор элемента</param>

        public void Put(string Id, int Type, string SubId)
        {
            if (Id == null || SubId == null)
                throw new ArgumentNullException();

            // The delete and the insert share one transaction, so the entry is replaced as a whole
            // and the unique index on (Id, Type, SubId) is never hit twice. Put therefore works as
            // an upsert that also refreshes DateAdded.
            using (var t = new CSTransaction(System.Data.IsolationLevel.ReadCommitted))
            {
                // SubId is non-null here, so this removes only the same (Id, Type, SubId) row.
                // Rows of the same Id and Type with other SubIds stay.
                Delete(Id, Type, SubId);

                var favorite = new FavoritesEntity();

                favorite.Id = Id;
                favorite.Type = Type;
                favorite.SubId = SubId;
                favorite.DateAdded = DateTime.Now;

                favorite.Save();

                t.Commit();
            }
        }

        /// <summary>
        /// Удалить элемент из избранного.
        /// </summary>
        /// <param name="Id">Идентификатор элемента</param>
        /// <param name="Type">Тип элемента (статья или фотогалерея)</param>
        /// <param name="SubId">Идентификатор подчиненного элемента</param>
        /// <returns>true, если элемент был удален; false, если элемент не был найден в избранном</returns>

        public bool Delete(string Id, int Type, string SubId)
        {
            if (Id == null)
                throw new ArgumentNullException();

            // A null SubId removes every row of this Id and Type.
            if (SubId != null)
                CSDatabase.ExecuteNonQuery("delete from Favorites where Id = @Id and Type = @Type and SubId = @SubId", new { Id, Type, SubId });
            else
                CSDatabase.ExecuteNonQuery("delete from Favorites where Id = @Id and Type = @Type", new { Id, Type });

            // SQLite's changes() reports the rows removed by the delete just run. It must stay the
            // next statement on this connection.
            return (CSDatabase.GetScalar<int>("select changes()") > 0);
        }

        /// <summary>
        /// Удалить весь контент из избранного.
        /// </summary>
        public void DeleteAll()
        {
            CSDatabase.ExecuteNonQuery("delete from Favorites");
        }

        /// <summary>
        /// Получить аннотации указанных типов из избранного, упорядоченные по типу и по убыванию даты добавления.
        /// </summary>
        /// <param name="Types">Типы аннотаций</param>
        /// <returns>Последовательность аннотаций из избранного</returns>

        public FavoritesEntity[] GetList(int[] Types)
        {
            // The trailing minus sorts DateAdded newest first, as the summary states.
            var orderby = "Type,DateAdded-";
            // Types are joined without quotes as integers. For example, {1, 3} gives "Type in
            // (1,3)".
            var where = "Type in (" + TypeConverter.ToCommaString(Types, string.Empty) + ")";

            return FavoritesEntity.OrderedList(orderby, where).ToArray();
        }

        /// <summary>
        /// Вернуть количество избранного.
        /// </summary>
        /// <returns>Количество элементов в избранном</returns>

        public int Count()
        {
            // Counts rows across all types and SubIds.
            return CSDatabase.GetScalar<int>("select count (*) from Favorites");
        }
    }
}
