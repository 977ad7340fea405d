/*
 * Tracks how many product updates exist since the last recorded view, as a single shared instance
 * loaded from user settings. CheckUpdatesAsync hands the product communication object to a
 * background thread. That thread asks SearchControlHelper for the item count since
 * LastBaseViewUTC, caps the count, and saves it. Failures are swallowed, and the count and
 * settings stay as they were.
 */
using System;
using System.Threading;
using System.Globalization;
using BelneLia.Exchange.RibbonUI.Properties;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Downloader;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.Exchange.RibbonUI
{
    internal class ProductUpdatesIcon : BaseIcon
    {
        private static readonly ProductUpdatesIcon _Instance;

        static ProductUpdatesIcon()
        {
            _Instance = new ProductUpdatesIcon();
        }

        private ProductUpdatesIcon()
        {
            this.Read();
        }

        public static ProductUpdatesIcon Current
        {
            get
            {
                return _Instance;
            }
        }

        public void CheckUpdatesAsync(IProductCommunication pCommun)
        {
            Thread thread = new Thread(CheckRemoteProductUpdates);
            thread.IsBackground = true;
            thread.Start(pCommun);
        }

        private void CheckRemoteProductUpdates(object pCommun)
        {
            try
            {
                // A null argument ends the check. A non-null object of another type makes the cast
                // yield null, so the next member access throws into the catch.
                if (pCommun == null)
                    return;

                IProductCommunication productCommu = pCommun as IProductCommunication;

                // The view time is sent as invariant-culture text with a literal Z suffix.
                BaseArticalCount = SearchControlHelper.GetItemCountByStartDate(
                    LastBaseViewUTC.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture), false,
                    productCommu.UICulture, productCommu.ProductInternalVersion, productCommu.ProductName);
                if (this.IsMaxArtical(BaseArticalCount))
                {
                    BaseArticalCount = MAX_NEW_ARTICAL_COUNT;
                }

                // Runs whenever the query succeeds, even when the count has not changed.
                this.Save();
            }
            catch (Exception)
            {

            }
        }

        public override void Read()
        {
			DateTime now = DateTime.UtcNow;
			DateTime lastProdUpdViewLocal = Settings.Default.LastProductUpdatesView;
            // The unset settings default compares equal here, so a view that was never recorded
            // starts the baseline six months before now. CompareTo compares ticks only and ignores
            // Kind.
            if (lastProdUpdViewLocal.CompareTo(new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)) <= 0)
            {
                now = DateTime.UtcNow.AddMonths(-6);
            }
            else
            {
                now = Settings.Default.LastProductUpdatesView;
            }
			// Rebuilt with Utc kind, dropping ticks below a millisecond.
			this.LastBaseViewUTC = new DateTime(now.Year, now.Month, now.Day,
									now.Hour, now.Minute, now.Second,
									now.Millisecond, DateTimeKind.Utc);
			this.BaseArticalCount = Settings.Default.ProductUpdatesCount;
		}

		public override void Save()
		{
			Settings.Default.LastProductUpdatesView = this.LastBaseViewUTC;
			Settings.Default.ProductUpdatesCount = this.BaseArticalCount;
			Settings.Default.Save();
		}
	}
}
