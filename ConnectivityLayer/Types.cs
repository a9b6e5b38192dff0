namespace ConnectivityLayer
{
    // Enums of the models the UI and the business logic exchange. Where the UI's Java binding
    // (Velmenix.AndroidUI.Binding/Velmenix.Android.UI.Connectivitylayer/Types.cs) names a value, it is kept.

    public enum AdForViewRequestType
    {
        /// <summary>
        /// Numbers are explicit and shared with the UI, so renumbering or reordering members breaks
        /// the mapping.
        /// </summary>
        ArticleBanner = 0,
        Foto = 1,
        FirstLaunchAndArticleBanner = 2,
        Main = 3,
        Search = 4
    }

    /// <summary>
    /// Values start at 1, so default(AndroidType), which is 0, names no member; FavoriteType has
    /// the same gap.
    /// </summary>
    public enum AndroidType
    {
        Tablet = 1,
        Phone = 2,
        MiniTablet = 3,
        ATV = 4
    }

    public enum BannerType
    {
        Promo = 0,
        FullScreen = 1,
        BigForTop = 2,
        Document = 3,
        List = 4,
        Pixel = 5,
        FullscreenHorizontal = 6,
        FullscreenVertical = 7
    }

    // The code names no value; the UI's are Standard = 1, Big = 2, SuperBig = 3.
    public enum DocFontSize
    {
    }

    public enum FavoriteType
    {
        Document = 1,
        Video = 2,
        Gallery = 3,
        News = 4,
        Audio = 5
    }

    public enum SearchPeriod
    {
        Day = 0,
        Week = 1,
        Month = 2,
        Year = 3
    }

    public enum SystemEventType
    {
        EventStore = 0,
        ShowNewsBanner = 1
    }
}
