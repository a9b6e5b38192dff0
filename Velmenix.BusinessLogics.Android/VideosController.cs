/*
 * Loads a page of videos for a node from VideosCache, using the model's "before" date and video id
 * and its request header. Each YouTube video not already in OneVideoCache is then added there, and
 * the list goes back to the UI as EvPutVideos. Errors are returned with the same event type.
 */
using System;

using Velmenix.Cache;

using ConnectivityLayer;

using FenviNia.DataContracts.Tablet;

namespace Velmenix.BusinessLogics
{
  public class VideosController : ControllerBase, IJobController
	{
		public VideosController()
		{
		}

    #region Context

    internal static void CacheYoutubeVideo(VideoItemContract video)
    {
      // Only the exact, case-sensitive type "youtube" is cached; other types are logged and
      // skipped.
      if (video.Type != "youtube") {
        Console.WriteLine("Ignore video with type " + video.Type);
        return;
      }

      TimeLog.AddLogEntry("InfoLog", "Caching video " + video.Id + " with url " + video.Url);

      OneVideoCache oneVideoCache = new OneVideoCache();
      VideoContract cachedVideo = oneVideoCache.GetData(video.Id, true, String.Empty);

      // не будем кэшировать видео, которое уже лежит в кэше
      if (cachedVideo != null) {
        return;
      }

      oneVideoCache.AddVideoItem(video);
    }

    private void CacheYoutubeVideos(VideosContract videos)
    {
      // A null contract or null list caches nothing, and DoWork still sends the null result to the
      // UI.
      if (videos != null && videos.Videos != null) {
        foreach (VideoItemContract video in videos.Videos) {
          CacheYoutubeVideo(video);
        }
      }
    }

		protected override void DoWork(object[] oModel)
		{
      ModelVideos oVideos = GetModel<ModelVideos> (oModel);
      VideosCache videosCache = new VideosCache();
      VideosContract videos = videosCache.GetData (oVideos.node, oVideos.beforeDateUnixTime, oVideos.beforeVideoId, ModelCached (oVideos.requestHeader), oVideos.requestHeader.LastChangeId);

      CacheYoutubeVideos(videos);

      oVideos.Videos = videos;

      ReplyToUI<EvPutVideos>(oVideos, ReplyToUIOptions.Normal);
		}

		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvPutVideos>(Item.Parameters[0], E);
		}
    #endregion
	}
}
