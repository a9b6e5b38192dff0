/*
 * Aggregates locally stored banner shows into hourly counts and sends them through a statistics
 * DAL, marking each sent show so it is not sent again. SendStats is the entry point. It runs at
 * most once an hour unless forced, and only when an ad configuration exists. DoSendStats splits
 * the stored shows into hour windows, sends each completed window and holds back the last one
 * until its hour has passed. A static lock serializes sends, and all callers share the last-send
 * time.
 */
using System;
using System.Collections.Generic;

using FenviNia.DataContracts.Tablet;

using Velmenix.DALs;
using Velmenix.LocalStorage;
using Velmenix.CommonClasses;

using Android.Content;
using Android.Provider;


namespace Velmenix.BusinessLogics
{
    public class StatisticsHelper
    {
        private static object _lock_object = new object();
        /// <summary>
        /// Starts at MinValue so the first call passes the hourly throttle.
        /// </summary>
        private static DateTime _last_sent = DateTime.MinValue;

        public StatisticsHelper() { }

        private static DateTime NextHour(DateTime fromTime)
        {
            // Gives the next full-hour boundary: 10:25 gives 11:00, and exactly 11:00 gives 12:00.
            return CutToHour(fromTime).AddHours(1);
        }

        private static DateTime CutToHour(DateTime date)
        {
            // Drops minutes, seconds and fractions; the result has Unspecified kind, which
            // ToUniversalTime treats as local time.
            return new DateTime(date.Year, date.Month, date.Day, date.Hour, 0, 0);
        }

        private static void AddStatEvent(StatisticContract to, BannerShow what)
        {
            if (to.Events == null)
                to.Events = new List<EventContract>();

            DateTime reducedDate = CutToHour(what.ShownAt).ToUniversalTime();
            BannersInternalController.BannerIdParts bannerId = BannersInternalController.GetBannerContractIdFromBannerId(what.BannerId);
            // Events are keyed by banner ID part, platform, event ID and UTC hour, so two shows of
            // one banner with the same event within the same hour become one entry with Count 2.
            EventContract e = to.Events.Find(a => a.BannerId == bannerId.Id && a.PlatformId == bannerId.PlatformId && a.EventId == what.EventId && a.Date == reducedDate);

            if (e == null)
            {
                to.Events.Add(new EventContract { BannerId = bannerId.Id, PlatformId = bannerId.PlatformId, EventId = what.EventId, Count = 1, Date = reducedDate });
            }
            else
            {
                e.Count++;
            }
        }


        private static void FillStatSystemInfo(StatisticContract sendme, Context context)
        {
            LocalSettingsStorage settings = new LocalSettingsStorage();

            String appId = settings.GetStringSetting(LocalSettingsStorage.SettingsKeys.GCMAppId, "0");

            sendme.DeviceLanguage = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            sendme.DeviceId = Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
            sendme.DeviceOS = global::Android.OS.Build.VERSION.Release;
            // Only Phone maps to "smartphone"; any other device type is reported as tablet.
            sendme.DeviceType = Persistents.Device == DeviceType.Phone ? "smartphone" : "tablet";
        }

        private static void DoSendStats(bool force, Context context)
        {
            StatisticsDAL dal = new StatisticsDAL(AdInternalController.Ad.Ad.Statistic);
            BannerShowsStorage bannersStat = new BannerShowsStorage();
            List<BannerShow> statInfo = bannersStat.GetAllStatInfo();

            if (statInfo.Count == 0)
                return;

            // Treats the first stored show as the start of the first window: a show at 10:25 puts
            // the window end at 11:00, and nothing is sent before then unless forced.
            DateTime hourAfterFirst = NextHour(statInfo[0].ShownAt);
            if (hourAfterFirst > DateTime.Now && !force)
                return;

            StatisticContract sendme = new StatisticContract();
            FillStatSystemInfo(sendme, context);
            sendme.Events = new List<EventContract>();

            List<BannerShow> batchShows = new List<BannerShow>();

            foreach (BannerShow item in statInfo)
            {
                if (item.ShownAt < hourAfterFirst)
                {
                    AddStatEvent(sendme, item);
                    batchShows.Add(item);
                }
                else
                {
                    // The first show past the window end closes it: the batch is sent, its shows
                    // are marked sent, and a new window starts at this show's hour, so 12:05 ends
                    // at 13:00.
                    dal.SendStat(sendme);

                    foreach (BannerShow toMark in batchShows)
                    {
                        toMark.StatSent = 1;
                        toMark.Save();
                    }

                    batchShows.Clear();
                    sendme.Events = new List<EventContract>();
                    AddStatEvent(sendme, item);
                    batchShows.Add(item);
                    hourAfterFirst = NextHour(item.ShownAt);
                }
            }


            // The last window is sent only once its hour is over or when forced; otherwise its
            // shows stay unmarked and are picked up by a later call.
            if (sendme.Events.Count > 0)
                if (hourAfterFirst <= DateTime.Now || force)	// An hour has passed
                {
                    dal.SendStat(sendme);
                }
                else
                    batchShows.Clear();	// not sent yet: not marked as sent

            foreach (BannerShow toMark in batchShows)
            {
                toMark.StatSent = 1;
                toMark.Save();
            }

            // Updated even when the last window was held back, so the next send waits another hour
            // unless forced.
            _last_sent = DateTime.Now;
        }

        public static void SendStats(Context context, bool force = false)
        {
            lock (_lock_object)
            {
                // Forced calls bypass both this throttle and the window check in DoSendStats.
                if ((DateTime.Now - _last_sent).TotalHours >= 1 || force)
                {
                    if (AdInternalController.HasAd())
                    {
                        DoSendStats(force, context);
                    }
                }
            }
        }

    }
}
