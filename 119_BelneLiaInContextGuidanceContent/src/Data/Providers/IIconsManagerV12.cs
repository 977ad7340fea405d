/*
 * Finds v12 icon data by content type and replaces the icon set together with the time of that
 * update.
 */
using BelneLia.InContextGuidance.ContentFetchingService.WebExchange.V12;
using System;
using System.Collections.Generic;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Providers
{
    public interface IIconsManagerV12
    {
        IconData FindIconData(string contentType);
        DateTimeOffset? IconsUpdatedTime { get; }
        void UpdateIcons(IEnumerable<ExchangeIcon> icons, DateTimeOffset? updatedTime);
    }
}
