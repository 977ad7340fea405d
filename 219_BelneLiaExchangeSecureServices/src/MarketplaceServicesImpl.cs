/*
 * Keeps one WCF channel to a Service Bus relay service of contract T, together with the
 * ChannelFactory that produced it. TheService opens lazily: when the channel is missing or not in
 * the Opened state, OpenServiceConnection tears down whatever is left, builds a factory over a
 * NetTcpRelayBinding, then creates and opens a channel. Closing always drops the channel first and
 * then the factory, so a reopen rebuilds both. The license methods do not use the channel; they
 * call SecureService4DevProxy's static methods directly.
 */
using System;
using System.Diagnostics;

using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Security;

using Microsoft.ServiceBus;

namespace BelneLia.Exchange.SecureServices
   {
internal class MarketplaceServicesImpl<T> : IMarketplaceServices<T>
   {
   /// <summary>
   /// Null until a channel opens successfully, and reset to default on every close.
   /// </summary>
   T _TheService = default(T);
   /// <summary>
   /// Assigned only after factory.Open succeeds, so a failed open leaves it null and the next open
   /// tries again.
   /// </summary>
   ChannelFactory<T> _ServiceChannelFactory = null;

   /// <summary>
   /// Written by both CheckoutExchangeLicense and CheckExchangeLicenseExists, so it holds whichever
   /// result came last.
   /// </summary>
   bool _haveLicense = false;

   #region constructors



   #region IDispose
   //Protected implementation of Dispose pattern
   protected virtual void Dispose(bool disposing)
      {
      if (disposing)
         {
         this.CloseConnection();
         }
      }

   public void Dispose()
      {
      Dispose(true);
      GC.SuppressFinalize(this);
      }

   #endregion IDispose
   #endregion constructors


   #region MarketplaceServices implementation

   public T TheService
      {
      get
         {
         if (false == this.IsOpen)
            {
            OpenConnection();
            }

         return _TheService;
         }
      }

   public bool IsOpen
      {
      // A faulted or closed channel reads as not open, which makes TheService build a new one on
      // its next access.
      get { return (_TheService != null) && (_TheService as ICommunicationObject).State == CommunicationState.Opened; }
      }


   public void OpenConnection()
      {
      Trace.TraceInformation("Marketplace.SecureServices: Opening Service bus connections...");
      OpenServiceConnection();
      Trace.TraceInformation("Marketplace.SecureServices: Opening Service bus connections...open");
      }
   public void CloseConnection()
      {
      Trace.TraceInformation("Marketplace.SecureServices: Closing Service bus connection...");

      CloseServiceService();
     
      Trace.TraceInformation("Marketplace.SecureServices: Closing Service bus connection...closed");
      }

   public bool CheckoutExchangeLicense()
      {
      _haveLicense = SecureService4DevProxy.CheckOutExchangeLicense();

      Trace.TraceInformation("License cheout " + (_haveLicense ? "Succeded" : "Failed"));

      return _haveLicense;
      }
   public void CheckinExchangeLicense()
      {
      SecureService4DevProxy.CheckInExchangeLicense();
      }

   public bool CheckExchangeLicenseExists(string AppName)
      {
      _haveLicense = SecureService4DevProxy.CheckExchangeLicenseExists(AppName);

      Trace.TraceInformation("CheckLicenseExists " + (_haveLicense ? "Succeded" : "Failed"));

      return _haveLicense;

      }

   public bool CheckoutProManLicense(string chapter)
      {
      bool chapterCheckoutResult = SecureService4DevProxy.CheckOutProcessManualLicense(chapter);

      return chapterCheckoutResult;
      }
   public void CheckinProManLicense(string chapter)
      {
      SecureService4DevProxy.CheckInProcessManualLicense(chapter);
      }

   #endregion IExchangeService implementation

   #region utilities
   void OpenServiceConnection()
      {
      if (this.IsOpen)
         return;

      // Clears a channel that exists but is not Opened. This also closes the factory, so a fresh
      // factory is built next.
      CloseServiceService();

      OpenServiceChannelFactory();

      if (_ServiceChannelFactory != null)
         {
         T channel = default(T);
         try
            {
            channel = _ServiceChannelFactory.CreateChannel();

            ((ICommunicationObject)channel).Open();

            _TheService = channel;
            }
         catch (Exception ex)
            {
            // Aborts the half-opened channel instead of closing it and drops the factory, so no
            // partial state survives the failed attempt.
            if (channel != null)
               {
               ((ICommunicationObject)channel).Abort();
               }

            CloseServiceChannelFactory();

            throw ex;
            }

         }
      }

   void OpenServiceChannelFactory()
      {
      if (_ServiceChannelFactory != null)
         return;

      NetTcpRelayBinding binding = null;
      ChannelFactory<T> factory = null;
      Exception ex = null;

      binding = null;
      factory = null;
      ex = null;

      try
         {
         factory = null;

         binding = new NetTcpRelayBinding();

         // Message size and buffer pool are raised to the Int32 maximum and reader quotas to their
         // maximum, with streamed transfer and five-minute timeouts for open, send, receive and
         // close.
         binding.MaxReceivedMessageSize = int.MaxValue;  // max of Int32

         binding.TransferMode = System.ServiceModel.TransferMode.Streamed;
         binding.SendTimeout = new TimeSpan(0, 5, 0);
         binding.MaxBufferPoolSize = int.MaxValue;  // max of Int32
         binding.OpenTimeout = new TimeSpan(0, 5, 0);
         binding.ReceiveTimeout = new TimeSpan(0, 5, 0);
         binding.CloseTimeout = new TimeSpan(0, 5, 0);
         binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;

         // The factory's target depends on the environment name, which ServerSettingsHelper
         // returns as "Production".
         factory = SecureService4DevProxy.GetTheServiceFactory<T>(binding, typeof(T), ServerSettingsHelper.WhichEnvironment);
         factory.Open();
         }
      catch (Exception ex_catch)
         {
         ex = ex_catch;

         if (factory != null)
            {
            factory.Abort();
            }

         throw ex;
         }

      _ServiceChannelFactory = factory;
      }

   void CloseServiceService()
      {
      if (_TheService == null)
         return;

      try
         {
         try
            {
            if (_TheService != null)
               {
               (_TheService as ICommunicationObject).Close();
               }
            }
         catch (Exception)
            {
            // Close can throw on a faulted channel; Abort then releases it without the graceful
            // shutdown.
            if (_TheService != null)
               {
               (_TheService as ICommunicationObject).Abort();
               }

            }
         }
      finally
         {
         // Runs even after an Abort, so the channel and the factory are always released together.
         _TheService = default(T);
         CloseServiceChannelFactory();
         }
      }

   void CloseServiceChannelFactory()
      {
      if (_ServiceChannelFactory == null)
         return;

      try
         {
         try
            {
            _ServiceChannelFactory.Close();
            }
         catch (Exception)
            {
            // Same close-then-abort fallback as for the channel, and the field is cleared either
            // way.
            _ServiceChannelFactory.Abort();
            }
         }
      finally
         {
         _ServiceChannelFactory = null;
         }
      }

   #endregion utilities
   }
}
