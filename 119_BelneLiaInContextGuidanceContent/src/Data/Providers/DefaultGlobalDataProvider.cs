/*
 * Serves service-wide values from the base-info database, falling back to settings for the update
 * interval. Per-product update times pass straight through to that database. A nested icons
 * manager keeps a reference to this provider so it can read and write the icons update time in the
 * same base-info store, while icon records themselves go to the icons database.
 */
using BelneLia.InContextGuidance.ContentFetchingService.Settings;
using BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12;
using BelneLia.InContextGuidance.ContentFetchingService.Data.Databases;
using System.Collections.Generic;
using System;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Providers
{
    internal class DefaultGlobalDataProvider : IGlobalDataProvider
    {
        private readonly IServiceSettings _settings;
        private readonly BaseInfoDatabase _baseInfo = BaseInfoDatabase.Default;

        /// <summary>
        /// The stored value wins only when it is present and positive. A stored null, 0 or negative
        /// value yields the settings default, e.g. null with a default of 60 gives 60.
        /// </summary>
        public int UpdateInterval
        {
            get
            {
                var updateIntervalFromDb = _baseInfo.UpdateInterval;
                if (updateIntervalFromDb.HasValue && (updateIntervalFromDb.Value > 0))
                {
                    return updateIntervalFromDb.Value;
                }
                else
                {
                    return _settings.DefaultUpdateInterval;
                }
            }
        }

        public IIconsManagerV12 IconsManagerV12
        {
            get;
        }

        public DefaultGlobalDataProvider(IServiceSettings settings)
        {
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));

            // The manager only stores this reference. _baseInfo is a field initializer, so it is
            // already set at this point.
            IconsManagerV12 = new InternalIconsManagerV12(this);
        }

        /// <summary>
        /// Compares against the effective interval, not the raw stored value, so the write is
        /// skipped whenever the request equals what UpdateInterval already reports. With nothing
        /// stored and a default of 60, passing 60 stores nothing, while passing null stores null.
        /// </summary>
        public void ResetUpdateIntervalAsync(int? interval)
        {
            var prev = UpdateInterval;
            if (prev != interval)
            {
                _baseInfo.UpdateInterval = interval;
            }
        }

        public DateTimeOffset? GetProductUpdatedTime(string productKey)
        {
            return _baseInfo.GetProductUpdatedTime(productKey);
        }

        public void SetProductUpdatedTime(string productKey, DateTimeOffset? updatedTime)
        {
            _baseInfo.SetProductUpdatedTime(productKey, updatedTime);
        }

        private class InternalIconsManagerV12 : IIconsManagerV12
        {
            private readonly DefaultGlobalDataProvider _parent;

            public DateTimeOffset? IconsUpdatedTime
            {
                get => _parent._baseInfo.IconsUpdatedTime;
            }

            public InternalIconsManagerV12(DefaultGlobalDataProvider parent)
            {
                _parent = parent;
            }

            public IconData FindIconData(string contentType)
            {
                var iconData = IconsDatabase.Default.FindIconDataV12(contentType);
                return iconData?.ToIconData();
            }

            public void UpdateIcons(IEnumerable<ExchangeIcon> icons, DateTimeOffset? updatedTime)
            {
                _parent._baseInfo.IconsUpdatedTime = updatedTime;
                IconsDatabase.Default.UpdateIconsV12(icons);
            }
        }
    }
}
