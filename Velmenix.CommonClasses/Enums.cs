using System;

namespace Velmenix.CommonClasses
{
    /// <summary>
    /// Kind of an object in the local cache (stored as int).
    /// </summary>
    public enum CacheEntityType
    {
        /// <summary>
        /// Values are stored as ints, so existing numbers must never change or be reused; new kinds
        /// go at the end.
        /// </summary>
        None = 0,
        Document = 1,
        Gallery = 2,
        /// <summary>
        /// Gallerys holds gallery lists by node; Gallery holds one gallery by id.
        /// </summary>
        Gallerys = 3,
        Settings = 4,
        Video = 5,
        Videos = 6,
        Audio = 7,
        News = 8,
        Materials = 9,
        Publishing = 10,
        Rubricator = 11,
        Advertisement = 12
    }

    /// <summary>
    /// Device the application runs on; also names the service endpoint.
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// No explicit values: the order fixes the numbers, so inserting a member shifts the ones
        /// after it.
        /// </summary>
        Phone,
        Smartphone,
        Tablet,
        MiniTablet,
        AndroidPhone,
        AndroidTablet,
        AndroidATV,
        iPhone,
        iPad,
        iPadDebug
    }

    /// <summary>
    /// Error codes sent to the UI in the response header (0 means success).
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// No member has 0, which is kept for success.
        /// </summary>
        UnknownServerError = 1,
        NotModifiedError = 2,
        DuplicateRequestError = 3,
        NotInitializedError = 4,
        ObjectNotFoundError = 5,
        InvalidParameterError = 6,
        NullParameterError = 7,
        DatabaseError = 8,
        HttpTimeoutError = 9,
        HttpConnectionError = 10,
        PurchaseError = 11,
        ServerError = 12
    }

    /// <summary>
    /// Enum to int conversions used when enums are stored or sent.
    /// </summary>
    public static class CacheEntityTypeConverter
    {
        /// <summary>
        /// Extension on any enum. Convert.ToInt32 throws OverflowException for values outside int,
        /// such as a large value of a long-based enum.
        /// </summary>
        public static int ToInt(this Enum value)
        {
            return Convert.ToInt32(value);
        }
    }

    /// <summary>
    /// State kept for the whole run.
    /// </summary>
    public static class Persistents
    {
        public static DeviceType Device;
    }
}
