/*
 * Keeps a single shared count of new events and the time they were last viewed, persisted in
 * application settings. Constructing the instance loads both values from settings.
 * CheckEventsAsync queries on a background thread for items newer than the last view time, caps
 * the result at MAX_NEW_ARTICAL_COUNT and saves it. Opening the events search calls Reset on this
 * instance.
 */
using System;
using System.Timers;
using System.Net.NetworkInformation;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.RibbonUI
{
    class EventsIcon : BaseIcon
    {
        /// <summary>
        /// The instance is created once by the type initializer, so every use of Current shares the
        /// same state.
        /// </summary>
        private static readonly EventsIcon _Instance = new EventsIcon();

        // Explicit static constructor to tell C# compiler
        // not to mark type as beforefieldinit
        static EventsIcon()
        {
        }

        /// <summary>
        /// The constructor is private so that Current is the only way in, and it calls Read so that
        /// state is already loaded when Current is first used.
        /// </summary>
        private EventsIcon()
        {
            Read();
        }

        public static EventsIcon Current
        {
            get
            {
                return _Instance;
            }
        }

        public void CheckEventsAsync(IProductCommunication pCommun)
        {
            // A background thread does not keep the process alive. The communication object is
            // passed through Start as the thread's object parameter.
            System.Threading.Thread thr = new System.Threading.Thread(CheckRemoteEvents);
            thr.IsBackground = true;
            thr.Start(pCommun);
        }

        private void CheckRemoteEvents(object pCommun)
        {
            try
            {
                if (pCommun == null)
                {
                    return;
                }

                IProductCommunication pc = pCommun as IProductCommunication;

                // The last view time is formatted as a UTC string to whole seconds, so its
                // milliseconds are dropped from the query.
                BaseArticalCount = SearchControlHelper.GetItemCountByStartDate(LastBaseViewUTC.ToString("yyyy-MM-ddTHH:mm:ssZ"), true, pc.UICulture, pc.ProductInternalVersion, pc.ProductName);

                // A result at or above the ceiling is stored as the ceiling. For example, 150 is
                // stored as 99, and 40 stays 40.
                bool isNeedResetArticalCount = IsMaxArtical(BaseArticalCount);
                if (isNeedResetArticalCount)
                    BaseArticalCount = MAX_NEW_ARTICAL_COUNT;

                Save();
            }
            catch (Exception)
            {
            }
        }

        public override void Read()
        {
            //set the default valule as six month ago
            DateTime lastViewTime = DateTime.UtcNow;

            DateTime lastModifiedDate = BelneLia.Exchange.RibbonUI.Properties.Settings.Default.LastEventsView;
            // A stored value at or before the cutoff, such as DateTime.MinValue for an unset
            // setting, is treated as missing.
            if (lastModifiedDate.CompareTo(new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)) <= 0)
            {
                lastViewTime = DateTime.UtcNow.AddMonths(-6);
            }
            else
            {
                lastViewTime = BelneLia.Exchange.RibbonUI.Properties.Settings.Default.LastEventsView;
            }

            // The time is rebuilt with DateTimeKind.Utc. This makes the query format and later
            // comparisons treat it as UTC whatever Kind the setting came back with.
            LastBaseViewUTC = new System.DateTime(lastViewTime.Year, lastViewTime.Month, lastViewTime.Day, lastViewTime.Hour, lastViewTime.Minute, lastViewTime.Second, lastViewTime.Millisecond, DateTimeKind.Utc);

            BaseArticalCount = BelneLia.Exchange.RibbonUI.Properties.Settings.Default.EventsCount;
        }

        public override void Save()
        {
            BelneLia.Exchange.RibbonUI.Properties.Settings.Default.LastEventsView = LastBaseViewUTC;
            BelneLia.Exchange.RibbonUI.Properties.Settings.Default.EventsCount = BaseArticalCount;

            // Both values are assigned before the settings are written, so they are persisted
            // together.
            BelneLia.Exchange.RibbonUI.Properties.Settings.Default.Save();
        }
    }
}
