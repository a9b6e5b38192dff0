/*
 * Runs the favorites and cache-control jobs end to end. Each test sends a request broadcast
 * through TestApp and waits for its reply event, so the job has finished by then. It then reads
 * FavoritesStorage, CacheStorage and CachedPicture directly to see what the job wrote. Adding a
 * document favorite also flags its cached entry and its thumbnail, and removing it clears the
 * cached entry's flag. Cache control either clears unflagged cache entries and download statuses,
 * or clears favorites and their flags.
 */
using System.IO;
using System.Linq;
using ConnectivityLayer;
using Velmenix.CommonClasses;
using Velmenix.LocalStorage;
using Xunit;

namespace Velmenix.Tests
{
    /// <summary>
    /// Jobs 18-20: favorites and the control of the cache.
    /// </summary>
    public class FavoritesJobTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this runs each time; Initialize returns
        /// at once after its first run.
        /// </summary>
        public FavoritesJobTests()
        {
            TestApp.Initialize();
        }

        /// <summary>
        /// subId defaults to 0 for favorites with no sub-item. Waiting for the put reply means the
        /// job has written its rows before the test goes on.
        /// </summary>
        static ModelFavoritesAddDel AddDel(bool add, FavoriteType type, string id, int subId = 0)
        {
            return TestApp.Request<ModelFavoritesAddDel>("EvGetFavoritesAddDel",
                new ModelFavoritesAddDel { Add = add, Item = new FavoriteItem { Type = type, Id = id, SubId = subId } }, "EvPutFavoritesAddDel");
        }

        [Fact]
        public void FavoritesAreListedByTypeEachFromTheCache()
        {
            // The table is emptied first, so the list holds only the two favorites added here,
            // whatever earlier tests left.
            new FavoritesStorage().DeleteAll();
            AddDel(true, FavoriteType.Gallery, "2", 2001);
            AddDel(true, FavoriteType.News, "1");

            ModelFavoritesList list = TestApp.Request<ModelFavoritesList>("EvGetFavorites", new ModelFavoritesList { requestHeader = TestApp.View(1801) }, "EvPutFavorites");

            GalleryFav gallery = Assert.Single(list.Galleries);
            Assert.Equal("gallery2", gallery.CommonInfo.UniqueID);
            Assert.Equal("2001", gallery.SubId);
            // The picture URL is built on the base URL of the local test server.
            Assert.Equal(TestApp.Server.BaseUrl + "/pictures/photo-3.png", gallery.PictureURL);
            Assert.Equal(2, gallery.TheGallery.Gallery.Photos.Count);
            NewsFav news = Assert.Single(list.News);
            Assert.Equal(1, news.TheNews.Document.Id);
            // No document favorite was added, so that list is null rather than empty.
            Assert.Null(list.Documents);
        }

        [Fact]
        public void AFavoriteIsAddedWithItsCachedItemAndThumbnailAndRemoved()
        {
            var favorites = new FavoritesStorage();
            AddDel(true, FavoriteType.Document, "22");

            Assert.True(favorites.Present("22", FavoriteType.Document));
            Assert.Equal(1, new CacheStorage().Get("22", CacheEntityType.Document.ToInt()).InFavorites);
            // The thumbnail's counter is checked only as above zero, not as an exact count.
            Assert.True(CachedPicture.ReadSafe(TestApp.Server.BaseUrl + "/pictures/issue.png").InFavorites > 0);

            AddDel(false, FavoriteType.Document, "22");
            Assert.False(favorites.Present("22", FavoriteType.Document));
            Assert.Equal(0, new CacheStorage().Get("22", CacheEntityType.Document.ToInt()).InFavorites);
        }

        [Fact]
        public void ClearingTheCacheKeepsFavoritesAndResetsDownloadedIssuesAndClearingFavoritesEmptiesThem()
        {
            var cache = new CacheStorage();
            // The fourth argument is the favorites flag: 0 for the entry meant to be cleared, 1
            // for the one meant to survive.
            cache.Put("cleared", CacheEntityType.Document.ToInt(), "h", 0, null, new byte[] { 1 });
            cache.Put("kept", CacheEntityType.Document.ToInt(), "h", 1, null, new byte[] { 1 });
            new IssueDownloadStatusStorage().SetIssueDownloadStatus("issue-cleared", true);

            ModelCacheControl reply = TestApp.Request<ModelCacheControl>("EvCacheControl", new ModelCacheControl { clearCache = true }, "EvCacheControlResponse");
            Assert.Null(cache.Get("cleared", CacheEntityType.Document.ToInt()));
            Assert.NotNull(cache.Get("kept", CacheEntityType.Document.ToInt()));
            // Clearing the cache also empties the issue download statuses.
            Assert.Empty(new IssueDownloadStatusStorage().GetList());
            // A reply without an error has no response header.
            Assert.Null(reply.responseHeader);

            new FavoritesStorage().Put("30", 1, "0");
            TestApp.Request<ModelCacheControl>("EvCacheControl", new ModelCacheControl { clearFavorites = true }, "EvCacheControlResponse");
            Assert.Equal(0, new FavoritesStorage().Count());
            // Clearing favorites also resets the flag on the cached entry that survived the cache
            // clear.
            Assert.Equal(0, cache.Get("kept", CacheEntityType.Document.ToInt()).InFavorites);
        }
    }
}
