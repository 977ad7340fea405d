/*
 * Logging sink that accepts either a text message or an exception.
 */
using System;

namespace BelneLia.InContextGuidance.ContentFetchingService.Logging
{
    public interface ICfsLogger
    {
        void LogAsync(string message);
        void LogAsync(Exception ex);
    }
}
