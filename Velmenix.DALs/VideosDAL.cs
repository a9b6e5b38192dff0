/*
 * Fetches a page of videos for a node. The video cursor is a string id, and it counts as absent
 * when it is null or empty.
 */
using System;
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Вызывается из активити - получение данных списка видеороликов с сервера.
    /// </summary>
    public class VideosDAL : GeneralDAL, IGeneralDAL
    {

        public VideosDAL()
            : base()
        {
        }


        public VideosContract GetData(string node, long beforeDateUnixTime, string beforeVideo, string hash)
        {
			CreateClient();
			AddLastChange(hash);
            // A zero date with no video id requests the first page.
            if (beforeDateUnixTime == 0 && (beforeVideo == null || beforeVideo.Equals(string.Empty)))
            {
                return ThrowIfServerError(client.Proxy.Videos(node), hash);
            }
            else
            {
                // A positive date selects a date-based call, and the video id is added when
                // present. Otherwise only the video id is sent.
                if (beforeDateUnixTime > 0)
                {
                    // For example, 60 becomes 1970-01-01T00:01:00Z.
                    DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    var beforeDateTime = dt.AddSeconds(beforeDateUnixTime);

                    if (beforeVideo != null && !beforeVideo.Equals(string.Empty))
                    {
                        return ThrowIfServerError(client.Proxy.VideosFull(node, beforeDateTime.ToString("yyyy-MM-ddTHH:mm:ssZ"), beforeVideo)
                             , hash);
                    }
                    else
                    {
                        return ThrowIfServerError(client.Proxy.VideosWithBeforeDateTime(node, beforeDateTime.ToString("yyyy-MM-ddTHH:mm:ssZ"))
                            , hash);
                    }
                }
                else
                {
                    // Reached when the date is not positive. A negative date with no video id also
                    // ends up here and passes the empty or null id unchanged.
                    return ThrowIfServerError(client.Proxy.VideosWithBeforeVideoID(node, beforeVideo), hash);
                }

            }
        }
    }
}
