/*
 * Service-wide shared data: the v12 icons manager, the current update interval that can be reset,
 * and per-product update times keyed by product key.
 */
using Microsoft.AspNetCore.Mvc;
using System;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Providers
{
    public interface IGlobalDataProvider
    {
        IIconsManagerV12 IconsManagerV12 { get; }
        int UpdateInterval { get; }
        void ResetUpdateIntervalAsync(int? interval);
        DateTimeOffset? GetProductUpdatedTime(string productKey);
        void SetProductUpdatedTime(string productKey, DateTimeOffset? updatedTime);
    }
}
