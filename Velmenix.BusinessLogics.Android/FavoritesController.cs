/*
 * Handles both favorites requests: a list request reads stored entries from FavoritesStorage and
 * fills typed lists from cached content, while an add or delete request marks the cached content
 * and its thumbnail in or out of favorites and then writes or removes the stored entry. DoWork
 * picks the path by the model's type, and _getList tells ErrorHandler which event type the error
 * reply must use.
 */
using System;
using System.Collections.Generic;
using Velmenix.Cache;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;
using ConnectivityLayer;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
	public class FavoritesController : ControllerBase, IJobController
	{
		private bool _getList;

		public FavoritesController()
		{
		}

		/// <summary>
		/// Only gallery items keep SubId, the chosen photo; other types store SubId 0. A null item
		/// returns false, which AddDel turns into an ArgumentException.
		/// </summary>
		private bool NormalizeItem(FavoriteItem item)
		{
			if (item == null)
				return false;
			
			if (item.Type != FavoriteType.Gallery)
				item.SubId = 0;

			return true;
		}

		/// <summary>
		/// News is cached as a document because news items are loaded through DocumentsCache;
		/// unlisted types map to None.
		/// </summary>
		private CacheEntityType FavTypeToCacheType(FavoriteType type)
		{
			switch (type) 
			{ 
				case FavoriteType.Document: return CacheEntityType.Document;
				case FavoriteType.Gallery : return CacheEntityType.Gallery;
				case FavoriteType.News    : return CacheEntityType.Document;
				case FavoriteType.Video   : return CacheEntityType.Video;
				case FavoriteType.Audio   : return CacheEntityType.Audio;
				default					  : return CacheEntityType.None;
			}
		}

		/// <summary>
		/// FavoritesStorage keys on the raw enum value, while CacheStorage uses the cache entity
		/// number from FavTypeToCacheDbInt; the two must not be mixed.
		/// </summary>
		private int FavTypeToDbInt(FavoriteType type)
		{
			return ((int)type);
		}

		private int FavTypeToCacheDbInt(FavoriteType type)
		{
			return FavTypeToCacheType (type).ToInt();
		}

		/// <summary>
		/// Content is read with the cache flag set and added even when null; UniqueID prefixes the
		/// stored id by type, e.g. gallery 42 gives "gallery42". Entries of other types are skipped
		/// and each list is created even when empty.
		/// </summary>
		private void GetList(ModelFavoritesList model)
		{
			FavoritesStorage f = new FavoritesStorage();
			int[] types =new int[] {
				FavTypeToDbInt (FavoriteType.Document),
				FavTypeToDbInt (FavoriteType.Gallery),
				FavTypeToDbInt (FavoriteType.Video),
				FavTypeToDbInt (FavoriteType.News),
				FavTypeToDbInt (FavoriteType.Audio)
			};

			FavoritesEntity[] entries = f.GetList(types);
			model.Documents = new List<DocumentFav>();
			model.Galleries = new List<GalleryFav>();
			model.News      = new List<NewsFav>();
			model.Videos    = new List<VideoFav>();
			model.Audios = new List<AudioFav>();

			DocumentsCache d = new DocumentsCache();
			OneVideoCache v = new OneVideoCache();
			GallerysCache g = new GallerysCache();
			AudioCache a = new AudioCache();
			foreach (FavoritesEntity fe in entries)
			{
					
				if (fe.Type == FavTypeToDbInt(FavoriteType.Document))
				{
					DocumentFav df = new DocumentFav();
					// Ids are parsed as integers except for videos; a non-numeric id throws
					// FormatException, which ControllerBase reports as UnknownServerError.
					df.TheDocument = d.GetData(Int32.Parse(fe.Id), true, model.requestHeader.LastChangeId);
					df.CommonInfo = new CommonFav();
					df.CommonInfo.UniqueID = "doc" + fe.Id;
					model.Documents.Add(df);
					continue;
				}

				if (fe.Type == FavTypeToDbInt(FavoriteType.News))
				{
					NewsFav df = new NewsFav();
					df.TheNews = d.GetData(Int32.Parse(fe.Id), true, model.requestHeader.LastChangeId);
					df.CommonInfo = new CommonFav();
					df.CommonInfo.UniqueID = "news" + fe.Id;
					model.News.Add(df);
					continue;
				}

				if (fe.Type == FavTypeToDbInt(FavoriteType.Video))
				{
					VideoFav df = new VideoFav();
					df.TheVideo = v.GetData(fe.Id, true, model.requestHeader.LastChangeId);
					df.CommonInfo = new CommonFav();
					df.CommonInfo.UniqueID = "video" + fe.Id;
					model.Videos.Add(df);
					continue;
				}

				if (fe.Type == FavTypeToDbInt(FavoriteType.Gallery))
				{
					GalleryFav gf = new GalleryFav();
					gf.TheGallery = g.GetData(Int32.Parse(fe.Id), true, model.requestHeader.LastChangeId);
					gf.CommonInfo = new CommonFav();
					// Gallery thumbnail and picture come from the photo whose id matches the
					// stored SubId; with none matching both stay null.
					gf.CommonInfo.ThumbnailURL = GetGalleryThumbUrl(fe, gf.TheGallery);
					gf.CommonInfo.UniqueID = "gallery" + fe.Id;
					gf.PictureURL = GetGalleryPictureUrl(fe, gf.TheGallery);
					gf.SubId = fe.SubId;
					model.Galleries.Add(gf);
					continue;
				}
				if (fe.Type == FavTypeToDbInt(FavoriteType.Audio))
				{
					AudioFav df = new AudioFav();
					df.TheAudio = a.GetData(Int32.Parse(fe.Id), true, model.requestHeader.LastChangeId);
					df.CommonInfo = new CommonFav();
					df.CommonInfo.UniqueID = "audio" + fe.Id;
					model.Audios.Add(df);
					continue;
				}
			}
			ReplyToUI<EvPutFavorites>(model, ReplyToUIOptions.Normal);
		}

		/// <summary>
		/// SubId is compared as a string, as stored by AddDel; a whole-gallery entry stores "0" and
		/// so matches no photo unless one has id 0. Any exception, e.g. an unloaded gallery, gives
		/// null.
		/// </summary>
		private string GetGalleryPictureUrl(FavoritesEntity ent, GalleryContract gallery)
		{
			try
			{
				foreach (PhotoContract p in gallery.Gallery.Photos)
				{
					if (p.Id.ToString() == ent.SubId)
					{
						return p.Url;
					}
				}
			}
			catch { }
			return null;
		}

		private string GetGalleryThumbUrl(FavoritesEntity ent, GalleryContract gallery)
		{
			try
			{
				foreach (PhotoContract p in gallery.Gallery.Photos)
				{
					if (p.Id.ToString() == ent.SubId)
					{
						return p.Thumbnail;
					}
				}
			}
			catch { }
			return null;
		}

		/// <summary>
		/// Each type tries the cached copy first and repeats the load with the cache flag off when
		/// that is null. A gallery item with a SubId returns that photo's thumbnail, falling back
		/// to the gallery list thumbnail; News and unlisted types such as Audio give an empty
		/// string, so no picture gets marked.
		/// </summary>
		private string GetThumbnailURL(FavoriteItem Item)
		{
			switch (Item.Type)
			{
				case FavoriteType.Document:
					DocumentsCache d = new DocumentsCache();
					DocumentContract dc = d.GetData(Int32.Parse(Item.Id), true, null);
					if (dc == null) { dc = d.GetData(Int32.Parse(Item.Id), false, null); }
					return dc.Document.Thumbnail1x1;
				case FavoriteType.Gallery:
					GallerysCache g = new GallerysCache();
					GalleryContract gal = g.GetData(Int32.Parse(Item.Id), true, null);
					if (gal == null) { gal = g.GetData(Int32.Parse(Item.Id), false, null); }
					if (Item.SubId != 0)
					{
						foreach (PhotoContract p in gal.Gallery.Photos)
						{
							if (p.Id == Item.SubId)
							{
								return p.Thumbnail;
							}
						}
					}
					return gal.Gallery.ThumbnailList;
				case FavoriteType.News:
					d = new DocumentsCache();
					DocumentContract doc = d.GetData(Int32.Parse(Item.Id), true, null);
					if (doc == null) { doc = d.GetData(Int32.Parse(Item.Id), false, null); }
					return String.Empty;
				case FavoriteType.Video:
					OneVideoCache o=new OneVideoCache();
					VideoContract v=o.GetData(Item.Id,true,null);
					if (v == null) { v = o.GetData(Item.Id, false, null); }
					return v.Video.Thumbnail;
			 }
			return String.Empty;
		}

		private void SetThumbnail(string URL, bool value)
		{
			if (String.IsNullOrEmpty(URL))
				return;

			PictureCache pc = new PictureCache();
			pc.SetInFavorites(URL, value);
		}

		/// <summary>
		/// When the cache mark cannot be set on an add, the content is requested with the cache
		/// flag off and the mark retried once; a second failure throws ArgumentException. A failed
		/// mark on delete is ignored.
		/// </summary>
		private void AddDel(ModelFavoritesAddDel model)
		{
			if (!NormalizeItem (model.Item)) {
				throw new ArgumentException ("Malformed model", "model");
			}
			FavoritesStorage f = new FavoritesStorage();
			CacheStorage cs = new CacheStorage();
			if (!cs.SetInFavorites(model.Item.Id.ToString(), FavTypeToCacheDbInt(model.Item.Type), model.Add))
			{
				if (model.Add == true)
				{
					switch (model.Item.Type)
					{
						case FavoriteType.Document:
							DocumentsCache d = new DocumentsCache();
							d.GetData(Int32.Parse(model.Item.Id), false, null);
							break;
						case FavoriteType.Gallery:
							GallerysCache g = new GallerysCache();
							g.GetData(Int32.Parse(model.Item.Id), false, null);
							break;
						case FavoriteType.News:
							d = new DocumentsCache();
							d.GetData(Int32.Parse(model.Item.Id), false, null);
							break;
						case FavoriteType.Video:
							OneVideoCache v = new OneVideoCache();
							v.GetData(model.Item.Id, false, null);
							break;
						case FavoriteType.Audio:
							AudioCache a = new AudioCache();
							a.GetData(Int32.Parse(model.Item.Id), false, null);
							break;
					}
					//Повторная попытка.
					if (!cs.SetInFavorites(model.Item.Id.ToString(), FavTypeToCacheDbInt(model.Item.Type), model.Add))
					{
						throw new ArgumentException("Invalid ID", "Id");
					}
				}
			}

			// The thumbnail is marked before the stored entry changes, so an exception here leaves
			// FavoritesStorage untouched.
			SetThumbnail(GetThumbnailURL(model.Item), model.Add);
				

			if (model.Add)
			{
				f.Put(model.Item.Id.ToString(), FavTypeToDbInt(model.Item.Type), model.Item.SubId.ToString());
			}
			else
			{
				// Deletes with a null SubId; a missing entry throws ObjectNotFoundException,
				// reported as ObjectNotFoundError.
				if (!f.Delete(model.Item.Id.ToString(), FavTypeToDbInt(model.Item.Type), null))
				{
					throw new ObjectNotFoundException("No such fav", false);
				}
			}
			ReplyToUI<EvPutFavoritesAddDel>(model, ReplyToUIOptions.Normal);
		}

		protected override void DoWork(object[] oModel)
		{
			// Any model that is not a list request is cast to ModelFavoritesAddDel; another type
			// throws InvalidCastException.
			if (oModel[0] is ModelFavoritesList)
			{
				_getList = true;
				GetList(GetModel<ModelFavoritesList>(oModel));
			}
			else
			{
				AddDel(GetModel<ModelFavoritesAddDel>(oModel));
			}
		}

		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
			if (_getList)
			{
				ReplyErrorToUi<EvPutFavorites>(Item.Parameters[0],E);
			}
			else
			{
				ReplyErrorToUi<EvPutFavoritesAddDel>(Item.Parameters[0], E);
			}
		}
	}
}
