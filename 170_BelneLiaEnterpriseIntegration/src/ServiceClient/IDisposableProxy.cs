/*
 * Disposable channel-wrapper contracts: a settable timeout, plus a typed Proxy in the generic
 * version.
 */
using System;

namespace BelneLia.Enterprise.Integration.ServiceClient
{
    public interface IDisposableProxy : IDisposable
    {
        TimeSpan Timeout { get; set; }
    }


    public interface IDisposableProxy<T> : IDisposableProxy
    {
        T Proxy { get; }
    }
}
