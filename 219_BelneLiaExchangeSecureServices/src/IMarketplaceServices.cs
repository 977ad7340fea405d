using System;

namespace BelneLia.Exchange.SecureServices
   {
   /// <summary>
   /// A connection to one Marketplace service over the Service Bus; disposing it closes the connection.
   /// </summary>
   public interface IMarketplaceServices<T> : IDisposable
      {
      T TheService { get; }

      bool IsOpen { get; }
      }
   }
