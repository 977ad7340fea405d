/*
 * Wraps MarketplaceServicesImpl<T> so that, depending on the ShareConnection app setting (true
 * when absent), callers either share one static implementation per contract type T or use their
 * own. Each proxy starts with a private, unopened _impl. In shared mode, OpenConnection swaps it
 * for _sharedImpl and counts the proxy in _sharedImplRefCount, and CloseConnection closes the
 * shared connection only when that count is one or less. Access to _sharedImpl is serialized by
 * locking on the object itself. Every method rereads the setting, and a value Convert.ToBoolean
 * cannot parse throws FormatException.
 */
using System;
using System.Diagnostics;
using BelneLia.Exchange;
using System.Configuration;
using System.Threading;

using System.Linq;

using System.ServiceModel;

namespace BelneLia.Exchange.SecureServices
   {
   class MarketplaceServicesProxy<T> : IMarketplaceServices<T>
   {
      #region data members
      /// <summary>
      /// Replaced by _sharedImpl in shared mode and set to null by CloseConnection, after which
      /// TheService returns default and IsOpen returns false.
      /// </summary>
      MarketplaceServicesImpl<T> _impl = new MarketplaceServicesImpl<T>();

      /// <summary>
      /// Static fields of a generic class exist once per closed type, so each contract T has its
      /// own shared implementation and its own count.
      /// </summary>
      static int _sharedImplRefCount = 0;
      static MarketplaceServicesImpl<T> _sharedImpl = new MarketplaceServicesImpl<T>();
      #endregion data members

      #region wrapper methods for IMarketplaceServices implementation
      public T TheService
      {
         get
         {
               T theService;

               // Before OpenConnection this is the proxy's own unopened impl, whose getter opens a
               // private connection on demand.
               if (_impl != null)
               {
                  theService = _impl.TheService;
               }
               else
               {
                  theService = default(T);
               }

               return theService;
         }
      }

      public bool IsOpen
      {
         get
         {
               bool isOpen;
               if (_impl != null)
               {
                  isOpen = _impl.IsOpen;
               }
               else
               {
                  isOpen = false;
               }

               return isOpen;
         }
      }

      public bool CheckLicenseExists(string AppName)
      {
         bool shareConnection = true;
         bool haveLicense;

         if (ConfigurationManager.AppSettings != null && ConfigurationManager.AppSettings["ShareConnection"] != null)
         {
            shareConnection = Convert.ToBoolean(ConfigurationManager.AppSettings["ShareConnection"]);
         }


         try
         {
            if (shareConnection)
            {
               // The lock is held only in shared mode; the private impl is called without locking.
               Monitor.Enter(_sharedImpl);

               haveLicense = _sharedImpl.CheckExchangeLicenseExists(AppName);
            }
            else
            {
               haveLicense = _impl.CheckExchangeLicenseExists(AppName);
            }
         }
         finally
         {
            if (shareConnection)
            {
               Monitor.Exit(_sharedImpl);
            }
         }

         return haveLicense;
      }
      public bool CheckoutLicense()
      {
         bool shareConnection = true;
         bool haveLicense;
         

         if (ConfigurationManager.AppSettings != null && ConfigurationManager.AppSettings["ShareConnection"] != null)
         {
            shareConnection = Convert.ToBoolean(ConfigurationManager.AppSettings["ShareConnection"]);
         }

         
         try
         {
            if (shareConnection)
            {
               Monitor.Enter(_sharedImpl);

               haveLicense = _sharedImpl.CheckoutExchangeLicense();
            }
            else
            {
               // In independent mode the call goes to this proxy's own impl, which need not be
               // open because license calls bypass the channel.
               haveLicense = _impl.CheckoutExchangeLicense();
            }
         }
         finally
         {
            // Exit runs only when Enter was taken above, because both test the same local flag.
            if (shareConnection)
            {
               Monitor.Exit(_sharedImpl);
            }
         }

         return haveLicense;
      }

      public bool CheckoutProManLicense(string chapter)
      {
         bool shareConnection = true;
         bool haveLicense;


         if (ConfigurationManager.AppSettings != null && ConfigurationManager.AppSettings["ShareConnection"] != null)
         {
            shareConnection = Convert.ToBoolean(ConfigurationManager.AppSettings["ShareConnection"]);
         }


         try
         {
            if (shareConnection)
            {
               Monitor.Enter(_sharedImpl);

               haveLicense = _sharedImpl.CheckoutProManLicense(chapter);
            }
            else
            {
               haveLicense = _impl.CheckoutProManLicense(chapter);
            }
         }
         finally
         {
            if (shareConnection)
            {
               Monitor.Exit(_sharedImpl);
            }
         }

         return haveLicense;
      }

      public void CheckinProManLicense(string chapter)
      {
         // haveLicense here holds the ShareConnection setting, not a license result.
         bool haveLicense = true;

         if (ConfigurationManager.AppSettings != null && ConfigurationManager.AppSettings["ShareConnection"] != null)
         {
            haveLicense = Convert.ToBoolean(ConfigurationManager.AppSettings["ShareConnection"]);
         }

         try
         {
            if (haveLicense)
            {
               Monitor.Enter(_sharedImpl);

               _sharedImpl.CheckinProManLicense(chapter);
            }
            else
            {
               _impl.CheckinProManLicense(chapter);
            }
         }
         finally
         {
            if (haveLicense)
            {
               Monitor.Exit(_sharedImpl);
            }

         }
      }
      public void CheckinLicense()
      {
         bool haveLicense = true;

         if (ConfigurationManager.AppSettings != null && ConfigurationManager.AppSettings["ShareConnection"] != null)
         {
            haveLicense = Convert.ToBoolean(ConfigurationManager.AppSettings["ShareConnection"]);
         }

         try
         {
            if (haveLicense)
            {
               Monitor.Enter(_sharedImpl);

               _sharedImpl.CheckinExchangeLicense();
            }
            else
            {
               _impl.CheckinExchangeLicense();
            }
         }
         finally
         {
            if (haveLicense)
            {
               Monitor.Exit(_sharedImpl);
            }

         }
      }

      public void OpenConnection()
      {
         bool shareConnection = true;

         if (ConfigurationManager.AppSettings != null && ConfigurationManager.AppSettings["ShareConnection"] != null)
         {
            shareConnection = Convert.ToBoolean(ConfigurationManager.AppSettings["ShareConnection"]);
         }

         Trace.TraceInformation("OpenConnection started for  service: " + typeof(T));

         try
         {
            // Taken in both modes, so shared and independent opens for the same T are serialized.
            Monitor.Enter(_sharedImpl);

            if (shareConnection)
            {
               Trace.TraceInformation("Share Connection");
               // A proxy already attached to an open connection returns here without counting
               // again, so calling OpenConnection twice on one proxy adds only one to the count.
               if (_impl != null && _impl.IsOpen)
               {
                  Trace.TraceInformation("OpenConnection for  service: " + typeof(T) + " already exists. Returning.");
                  return;
               }

               // The first proxy to arrive opens the shared connection and later ones reuse it.
               // Example: proxies A and B both open, and the count becomes 2.
               if (!_sharedImpl.IsOpen)
               //not open
               {
                  Trace.TraceInformation("OpenConnection for  service: " + typeof(T) + " Opening connection first time");
                  _sharedImpl.OpenConnection();
               }

               Trace.TraceInformation("OpenConnection for  service: " + typeof(T) + " Incrementing usage count");
               _impl = _sharedImpl;
               _sharedImplRefCount++;
            }
            else
            {
               Trace.TraceInformation("independent Connection");
               if (_impl != null && _impl.IsOpen)
               {
                  Trace.TraceInformation("OpenConnection for  service: " + typeof(T) + " already exists. Returning.");
                  return;
               }

               Trace.TraceInformation("OpenConnection for  service: " + typeof(T) + " Opening connection first time");
               // _impl is null only after an earlier CloseConnection, so a closed proxy can be
               // opened again.
               if (_impl == null)
               {
                  _impl = new MarketplaceServicesImpl<T>();
               }
               _impl.OpenConnection();
            }

         }
         finally
         {
            Monitor.Exit(_sharedImpl);
         }

      }
      public void CloseConnection()
      {
         bool shareConnection = true;

         if (ConfigurationManager.AppSettings != null && ConfigurationManager.AppSettings["ShareConnection"] != null)
         {
            shareConnection = Convert.ToBoolean(ConfigurationManager.AppSettings["ShareConnection"]);
         }

         Trace.TraceInformation("MarketplaceServicesProxy: Closing connection for service: " + typeof(T));


         // _impl is null once this proxy has already closed, so a second close does nothing.
         if (_impl == null || _sharedImpl == null)
         {
            {
               Trace.TraceInformation("MarketplaceServicesProxy: Nothing to close. Returning");
               return;
            }
         }

         // The branch is chosen by whether _impl is the shared instance, not by the setting read
         // above.
         if (_impl == _sharedImpl)
         {
            Trace.TraceInformation("MarketplaceServicesProxy: Closing _sharedImpl for " + typeof(T));
            try
            {
               Monitor.Enter(_sharedImpl);

               // Continuing the example: A closes, the count drops to 1 and the connection is
               // kept. B then closes, finds the count at 1, closes the shared connection and
               // resets the count to 0.
               if (_sharedImplRefCount <= 1) //since this is the last implementation
               {
                  Trace.TraceInformation("MarketplaceServicesProxy: Just one instance found. Closing _sharedImpl for " + typeof(T));

                  try
                  {
                     _sharedImpl.CloseConnection();
                  }
                  finally
                  {
                     // Reset even if the close throws, so a later open starts counting from zero.
                     _sharedImplRefCount = 0;
                  }
               }
               else
               {
                  Trace.TraceInformation("MarketplaceServicesProxy: Decrimenting _sharedImplRefCount from " + _sharedImplRefCount + " for " + typeof(T));

                  //decrement the _sharedImplRefCount
                  _sharedImplRefCount--;
               }
            }
            finally
            {
               // Cleared before the lock is released, so the independent branch below is skipped
               // for this proxy.
               _impl = null; //since we are closing null it for reuse 
               Monitor.Exit(_sharedImpl);
            }
         }


         // Reached in independent mode, and also for a shared-mode proxy that never opened; that
         // proxy's unopened impl closes with no effect beyond tracing.
         if (_impl != null)
         {
            Trace.TraceInformation("MarketplaceServicesProxy: Strange situation - another _sharedImpl exists for the class " + typeof(T));

            // Locks on the private impl, not on _sharedImpl, so it does not block shared callers.
            Monitor.Enter(_impl);

            try
            {
               _impl.CloseConnection();
            }
            finally
            {
               Monitor.Exit(_impl);
               _impl = null; //since we are closing null it for reuse 
            }
         }  
      }
      #endregion wrapper methods for IMarketplaceServices implementation

      #region IDispose

      //Protected implementation of Dispose pattern
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Disposing a shared proxy counts as one close, so it gives up its share of the
            // reference count.
            this.CloseConnection();
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      #endregion IDispose
   }

}
