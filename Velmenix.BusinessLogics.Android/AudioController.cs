using ConnectivityLayer;
using Velmenix.Cache;
using System;

namespace Velmenix.BusinessLogics
{
	/// <summary>
	/// Класс для работы с аудио
	/// </summary>
	public class AudioController : ControllerBase, IJobController
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		public AudioController()
		{
		}

		/// <summary>
		/// Основная работа
		/// </summary>
		/// <param name="oModel"></param>
		protected override void DoWork(object[] oModel)
		{			
			ModelAudio model = GetModel<ModelAudio>(oModel);
			LocalStorage.FavoritesStorage favoriteStorage = new LocalStorage.FavoritesStorage();
			// The favourite flag comes from local storage whether or not the audio loads.
			model.InFavorites = favoriteStorage.Present(model.AudioId.ToString(), (int)FavoriteType.Audio);

			AudioCache cache = new AudioCache();
				model.Audio = cache.GetData(model.AudioId, ModelCached(model.requestHeader), model.requestHeader.LastChangeId);

			// When no audio is returned the ads flag stays unset, but the UI still gets a reply.
			if (model.Audio != null)
			{
				SetModelHasAds(model, model.Audio.Technik.ServerInfo.StatPage);
			}
			ReplyToUI<EvPutAudio>(model);
		}

		/// <summary>
		/// Обработчик ошибок
		/// </summary>
		/// <param name="E"></param>
		/// <param name="Item"></param>
		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvPutAudio>(Item.Parameters[0], E);
		}
	}
}
