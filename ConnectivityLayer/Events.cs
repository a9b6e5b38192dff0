/*
 * Defines one small event class per connectivity message kind, each deriving from EvBase in
 * Miretra.EventManager. Every constructor passes sender, errorCode and requestId unchanged to the
 * EvBase constructor, then stores its one model argument in an inherited member: _requestData for
 * request kinds, _responseData for response kinds. Most kinds come in pairs that share a model
 * type, such as EvGetAudio and EvPutAudio with ModelAudio, so the two halves of a pair differ only
 * in class and in which slot is filled. Six request kinds have no response class in this file. No
 * constructor checks its arguments, so a null model or any error code is kept as given.
 */
using Miretra.EventManager;

namespace ConnectivityLayer
{
    /// <summary>
    /// Request-only kind: no class here takes a ModelAdInternal for _responseData, so a handler of
    /// this message gets its payload from _requestData alone.
    /// </summary>
    public class EvGetAdInternal : EvBase
    {
        /// <summary>
        /// The base call runs before the body, so nothing in the EvBase constructor can see the
        /// payload; _requestData is assigned only after sender, errorCode and requestId are
        /// handled.
        /// </summary>
        public EvGetAdInternal(object sender, int errorCode, int requestId, ModelAdInternal requestData)
            : base(sender, errorCode, requestId)
        {
            // Assigned with no null check; a null ModelAdInternal produces an event with an empty
            // request slot rather than an exception here.
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Request half of the ModelAudio pair, with EvPutAudio as its response class.
    /// </summary>
    public class EvGetAudio : EvBase
    {
        public EvGetAudio(object sender, int errorCode, int requestId, ModelAudio requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }
    
    /// <summary>
    /// Takes the same four arguments as EvGetAudio, so the two can only be told apart by their
    /// class, not by their model type.
    /// </summary>
    public class EvPutAudio : EvBase
    {
        public EvPutAudio(object sender, int errorCode, int requestId, ModelAudio responseData)
            : base(sender, errorCode, requestId)
        {
            // Writes only _responseData, so whatever the base constructor leaves in _requestData
            // stays as it is. For example, new EvPutAudio(sender, code, 7, audio) fills just the
            // response slot with audio.
            _responseData = responseData;
        }
    }
    
    /// <summary>
    /// Request half of the ModelBanner pair; EvPutBanner carries the same model in the response
    /// slot.
    /// </summary>
    public class EvGetBanner : EvBase
    {
        public EvGetBanner(object sender, int errorCode, int requestId, ModelBanner requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }
    
    /// <summary>
    /// Response class for EvGetBanner.
    /// </summary>
    public class EvPutBanner : EvBase
    {
        public EvPutBanner(object sender, int errorCode, int requestId, ModelBanner responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }
    
    /// <summary>
    /// Request-only kind with no response class in this file; its model is ModelBannersInternal, a
    /// different type from the ModelBanner used by EvGetBanner.
    /// </summary>
    public class EvGetBannersInternal : EvBase
    {
        public EvGetBannersInternal(object sender, int errorCode, int requestId, ModelBannersInternal requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Purchase request. Its response class is EvBought rather than a Put-named class, and both
    /// carry ModelBuy.
    /// </summary>
    public class EvBuy : EvBase
    {
        public EvBuy(object sender, int errorCode, int requestId, ModelBuy requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }
    
    public class EvBought : EvBase
    {
        /// <summary>
        /// Reuses ModelBuy for the response, so the type of the model alone does not show which way
        /// the message went.
        /// </summary>
        public EvBought(object sender, int errorCode, int requestId, ModelBuy responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelCacheControl pair; its response class has a Response suffix instead
    /// of a Put prefix.
    /// </summary>
    public class EvCacheControl : EvBase
    {
        public EvCacheControl(object sender, int errorCode, int requestId, ModelCacheControl requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }

    }

    /// <summary>
    /// Response class for EvCacheControl; it fills _responseData with the same model type.
    /// </summary>
    public class EvCacheControlResponse : EvBase
    {
        public EvCacheControlResponse(object sender, int errorCode, int requestId, ModelCacheControl responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }

    }

    /// <summary>
    /// Cancel request; EvCancelled is its response class, and both use ModelCancel.
    /// </summary>
    public class EvCancel : EvBase
    {
        public EvCancel(object sender, int errorCode, int requestId, ModelCancel requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response to EvCancel, stored in the response slot.
    /// </summary>
    public class EvCancelled : EvBase
    {
        public EvCancelled(object sender, int errorCode, int requestId, ModelCancel responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }

    }

    /// <summary>
    /// Request-only kind: ModelDocShown appears in no response class here.
    /// </summary>
    public class EvGetDocShown : EvBase
    {
        public EvGetDocShown(object sender, int errorCode, int requestId, ModelDocShown requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }

    }

    /// <summary>
    /// Request half of the ModelDocument pair.
    /// </summary>
    public class EvGetDocument : EvBase
    {
        public EvGetDocument(object sender, int errorCode, int requestId, ModelDocument requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }
    
    public class EvPutDocument : EvBase
    {
        /// <summary>
        /// Response class for EvGetDocument; its constructor has the same argument list as
        /// EvGetDocument.
        /// </summary>
        public EvPutDocument(object sender, int errorCode, int requestId, ModelDocument responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Works on the full list model ModelFavoritesList; adding and removing entries uses the
    /// separate ModelFavoritesAddDel pair below.
    /// </summary>
    public class EvGetFavorites : EvBase
    {
        public EvGetFavorites(object sender, int errorCode, int requestId, ModelFavoritesList requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetFavorites.
    /// </summary>
    public class EvPutFavorites : EvBase
    {
        public EvPutFavorites(object sender, int errorCode, int requestId, ModelFavoritesList responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the favorites add/delete pair, kept apart from the list pair by its own
    /// model type.
    /// </summary>
    public class EvGetFavoritesAddDel : EvBase
    {
        public EvGetFavoritesAddDel(object sender, int errorCode, int requestId, ModelFavoritesAddDel requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetFavoritesAddDel.
    /// </summary>
    public class EvPutFavoritesAddDel : EvBase
    {
        public EvPutFavoritesAddDel(object sender, int errorCode, int requestId, ModelFavoritesAddDel responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Collection kind using ModelGalleries; the single-item kind below uses ModelGallery, so the
    /// two pairs must not be mixed up when subscribing.
    /// </summary>
    public class EvGetGalleries : EvBase
    {
        public EvGetGalleries(object sender, int errorCode, int requestId, ModelGalleries requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetGalleries.
    /// </summary>
    public class EvPutGalleries : EvBase
    {
        public EvPutGalleries(object sender, int errorCode, int requestId, ModelGalleries responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the single-gallery pair.
    /// </summary>
    public class EvGetGallery : EvBase
    {
        public EvGetGallery(object sender, int errorCode, int requestId, ModelGallery requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetGallery.
    /// </summary>
    public class EvPutGallery : EvBase
    {
        public EvPutGallery(object sender, int errorCode, int requestId, ModelGallery responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Init request; its response class is EvInitialized, and both carry ModelInit.
    /// </summary>
    public class EvInit : EvBase
    {
        public EvInit(object sender, int errorCode, int requestId, ModelInit requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }

    }

    /// <summary>
    /// Response to EvInit, stored in _responseData.
    /// </summary>
    public class EvInitialized : EvBase
    {
        public EvInitialized(object sender, int errorCode, int requestId, ModelInit responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }

    }

    /// <summary>
    /// Request half of the ModelMaterials pair.
    /// </summary>
    public class EvGetMaterials : EvBase
    {
        public EvGetMaterials(object sender, int errorCode, int requestId, ModelMaterials requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetMaterials.
    /// </summary>
    public class EvPutMaterials : EvBase
    {
        public EvPutMaterials(object sender, int errorCode, int requestId, ModelMaterials responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelNews pair; the NewsInternal and NewsShown kinds below use their own
    /// models and have no response classes.
    /// </summary>
    public class EvGetNews : EvBase
    {
        public EvGetNews(object sender, int errorCode, int requestId, ModelNews requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetNews.
    /// </summary>
    public class EvPutNews : EvBase
    {
        public EvPutNews(object sender, int errorCode, int requestId, ModelNews responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request-only kind carrying ModelNewsInternal.
    /// </summary>
    public class EvGetNewsInternal : EvBase
    {
        public EvGetNewsInternal(object sender, int errorCode, int requestId, ModelNewsInternal requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }

    }

    /// <summary>
    /// Request-only kind carrying ModelNewsShown.
    /// </summary>
    public class EvGetNewsShown : EvBase
    {
        public EvGetNewsShown(object sender, int errorCode, int requestId, ModelNewsShown requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }

    }

    /// <summary>
    /// Request half of the ModelOneVideo pair, which is separate from the ModelVideos pair further
    /// down.
    /// </summary>
    public class EvGetOneVideo : EvBase
    {
        public EvGetOneVideo(object sender, int errorCode, int requestId, ModelOneVideo requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetOneVideo.
    /// </summary>
    public class EvPutOneVideo : EvBase
    {
        public EvPutOneVideo(object sender, int errorCode, int requestId, ModelOneVideo responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelPicture pair.
    /// </summary>
    public class EvGetPicture : EvBase
    {
        public EvGetPicture(object sender, int errorCode, int requestId, ModelPicture requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetPicture.
    /// </summary>
    public class EvPutPicture : EvBase
    {
        public EvPutPicture(object sender, int errorCode, int requestId, ModelPicture responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelPublishing pair.
    /// </summary>
    public class EvGetPublishing : EvBase
    {
        public EvGetPublishing(object sender, int errorCode, int requestId, ModelPublishing requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetPublishing.
    /// </summary>
    public class EvPutPublishing : EvBase
    {
        public EvPutPublishing(object sender, int errorCode, int requestId, ModelPublishing responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Radio request; its response class is EvDoneOpRadio, and both carry ModelRadio.
    /// </summary>
    public class EvOpRadio : EvBase
    {
        public EvOpRadio(object sender, int errorCode, int requestId, ModelRadio requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response to EvOpRadio, stored in the response slot.
    /// </summary>
    public class EvDoneOpRadio : EvBase
    {
        public EvDoneOpRadio(object sender, int errorCode, int requestId, ModelRadio responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Restore request; EvRestored is its response class, and both use ModelRestore.
    /// </summary>
    public class EvRestore : EvBase
    {
        public EvRestore(object sender, int errorCode, int requestId, ModelRestore requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response to EvRestore.
    /// </summary>
    public class EvRestored : EvBase
    {
        public EvRestored(object sender, int errorCode, int requestId, ModelRestore responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelAdForView pair, which is separate from the request-only
    /// ModelAdInternal kind at the top.
    /// </summary>
    public class EvGetAdForView : EvBase
    {
        public EvGetAdForView(object sender, int errorCode, int requestId, ModelAdForView requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }

    }

    /// <summary>
    /// Response class for EvGetAdForView.
    /// </summary>
    public class EvPutAdForView : EvBase
    {
        public EvPutAdForView(object sender, int errorCode, int requestId, ModelAdForView responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelRubricator pair.
    /// </summary>
    public class EvGetRubricator : EvBase
    {
        public EvGetRubricator(object sender, int errorCode, int requestId, ModelRubricator requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetRubricator.
    /// </summary>
    public class EvPutRubricator : EvBase
    {
        public EvPutRubricator(object sender, int errorCode, int requestId, ModelRubricator responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelSearch pair.
    /// </summary>
    public class EvGetSearch : EvBase
    {
        public EvGetSearch(object sender, int errorCode, int requestId, ModelSearch requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetSearch.
    /// </summary>
    public class EvPutSearch : EvBase
    {
        public EvPutSearch(object sender, int errorCode, int requestId, ModelSearch responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelSplashScreen pair.
    /// </summary>
    public class EvGetSplashScreen : EvBase
    {
        public EvGetSplashScreen(object sender, int errorCode, int requestId, ModelSplashScreen requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetSplashScreen.
    /// </summary>
    public class EvPutSplashScreen : EvBase
    {
        public EvPutSplashScreen(object sender, int errorCode, int requestId, ModelSplashScreen responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request-only kind: ModelStatEvent is never placed in a response slot by any class here.
    /// </summary>
    public class EvGetStatEvent : EvBase
    {
        public EvGetStatEvent(object sender, int errorCode, int requestId, ModelStatEvent requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Request half of the ModelSubscriptions pair.
    /// </summary>
    public class EvGetSubscriptions : EvBase
    {
        public EvGetSubscriptions(object sender, int errorCode, int requestId, ModelSubscriptions requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }

    }

    /// <summary>
    /// Response class for EvGetSubscriptions.
    /// </summary>
    public class EvPutSubscriptions : EvBase
    {
        public EvPutSubscriptions(object sender, int errorCode, int requestId, ModelSubscriptions responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// The only pair here named with an Evs prefix instead of Ev, so a search for names starting
    /// with EvGet or EvPut misses both settings classes.
    /// </summary>
    public class EvsGetSettings : EvBase
    {
        public EvsGetSettings(object sender, int errorCode, int requestId, ModelSettings requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvsGetSettings, carrying ModelSettings in _responseData.
    /// </summary>
    public class EvsPutSettings : EvBase
    {
        public EvsPutSettings(object sender, int errorCode, int requestId, ModelSettings responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelVideos pair.
    /// </summary>
    public class EvGetVideos : EvBase
    {
        public EvGetVideos(object sender, int errorCode, int requestId, ModelVideos requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetVideos.
    /// </summary>
    public class EvPutVideos : EvBase
    {
        public EvPutVideos(object sender, int errorCode, int requestId, ModelVideos responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelDownloadIssues pair.
    /// </summary>
    public class EvGetDownloadIssues : EvBase
    {
        public EvGetDownloadIssues(object sender, int errorCode, int requestId, ModelDownloadIssues requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetDownloadIssues.
    /// </summary>
    public class EvPutDownloadIssues : EvBase
    {
        public EvPutDownloadIssues(object sender, int errorCode, int requestId, ModelDownloadIssues responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Request half of the ModelSystemEvent pair.
    /// </summary>
    public class EvGetSystemEvent : EvBase
    {
        public EvGetSystemEvent(object sender, int errorCode, int requestId, ModelSystemEvent requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response class for EvGetSystemEvent.
    /// </summary>
    public class EvPutSystemEvent : EvBase
    {
        public EvPutSystemEvent(object sender, int errorCode, int requestId, ModelSystemEvent responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }

    /// <summary>
    /// Token request with a Send prefix; its response class is EvSendAPNTokenAnswer, and both carry
    /// ModelAPNToken.
    /// </summary>
    public class EvSendAPNToken : EvBase
    {
        public EvSendAPNToken(object sender, int errorCode, int requestId, ModelAPNToken requestData)
            : base(sender, errorCode, requestId)
        {
            _requestData = requestData;
        }
    }

    /// <summary>
    /// Response to EvSendAPNToken. Like every response class here, it sets only _responseData after
    /// the base constructor has run.
    /// </summary>
    public class EvSendAPNTokenAnswer : EvBase
    {
        public EvSendAPNTokenAnswer(object sender, int errorCode, int requestId, ModelAPNToken responseData)
            : base(sender, errorCode, requestId)
        {
            _responseData = responseData;
        }
    }
}
