using System;
using Vici.CoolStorage;

namespace Velmenix.LocalStorage
{
    /// <summary>
    /// Сущность для подсчёта количества попыток показаний баннера в базе данных.
    /// </summary>
    [MapTo("PromoBannerShowAttempts")]
    public class PromoBannerShowAttempt : CSObject<PromoBannerShowAttempt, int>
    {
        public int Id
        {
            get { return (Int32)GetField("Id"); }
            set { SetField("Id", value); }
        }

        public string BannerId
        {
            get { return (String)GetField("BannerId"); }
            set { SetField("BannerId", value); }
        }
    }

    /// <summary>
    /// Хранилище для подсчёта количества попыток показаний баннера.
    /// </summary>
    public class PromoBannerShowAttemptsStorage
        : LocalStorageBase
    {
        /// <summary>
        /// Count attempts to show a banner with the specified ID.
        /// </summary>
        /// <returns>Number of known banner show attempts.</returns>
        public int CountAttempts(string bannerId)
        {
            try
            {
                // The banner ID is bound as a parameter and matched exactly, never spliced into
                // the SQL.
                return PromoBannerShowAttempt.Count("BannerId = @Id", "@Id", bannerId);
            }
            catch (System.Exception)
            {
                // Any failure yields -1 rather than 0, so callers must treat a negative result as
                // an unknown count.
                return -1;
            }
        }

        /// <summary>
        /// Record an attempt to show the banner with the specified ID.
        /// </summary>
        public void RecordAttempt(string bannerId)
        {
            // Each attempt is its own row, so repeated calls for one banner add rows, and
            // CountAttempts counts them.
            PromoBannerShowAttempt attempt = PromoBannerShowAttempt.New();
            attempt.BannerId = bannerId;
            attempt.Save();
        }

        /// <summary>
        /// Remove all atempts to show the banner with the specified ID.
        /// </summary>
        public void RemoveForBanner(string bannerId)
        {
            CSDatabase.ExecuteNonQuery("delete from PromoBannerShowAttempts where BannerId = @Id", "@Id", bannerId);
        }

        /// <summary>
        /// Remove atempts.
        /// </summary>
        public void RemoveAll()
        {
            // Clears attempts for every banner.
            CSDatabase.ExecuteNonQuery("delete from PromoBannerShowAttempts");
        }
        
    }
}
