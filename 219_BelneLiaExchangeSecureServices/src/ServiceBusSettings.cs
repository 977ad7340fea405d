/*
 * Derives Service Bus naming settings from the EnvironmentOf string. Each getter substitutes "Dev
 * 12.0" when the string is null and stores that default. It then matches lower-cased substrings in
 * a fixed order, where the first match wins and anything unmatched falls back to the dev values.
 * Scheme is a constant.
 */
using System;
using System.Linq;

namespace BelneLia.Exchange.SecureServices
   {
   class ServiceBusSettings
      {
      #region constructors
      public ServiceBusSettings()
         {
         }
      #endregion constructors


     #region properties
      public static string NamespaceDomain
         {
         get
            {
            string namespaceDom = null;

            namespaceDom = string.Empty;

            if (_environmentOf == null)
               {
               _environmentOf = "Dev 12.0";
               }

            // Order matters here. "Beta Production" contains none of "dev", "debug", "qe" or
            // "staging", so it hits "beta" first and gets samplebetarelay, not sampleprodrelay.
            // Staging shares the dev relay.
            if (_environmentOf.ToLower().Contains("dev"))
               {
               namespaceDom = "sampledevrelay";
               }
            else if (_environmentOf.ToLower().Contains("debug"))
               {
               namespaceDom = "sampledevrelay";
               }
            else if (_environmentOf.ToLower().Contains("qe"))
               {
               namespaceDom = "sampletestrelay";
               }
            else if (_environmentOf.ToLower().Contains("staging"))
               {
               namespaceDom = "sampledevrelay";
               }
            else if (_environmentOf.ToLower().Contains("beta"))
               {
               namespaceDom = "samplebetarelay";
               }
            else if (_environmentOf.ToLower().Contains("production"))
               {
               namespaceDom = "sampleprodrelay";
               }
            else
               {
               namespaceDom = "sampledevrelay";
               }

            return namespaceDom;
            }
         }

      public static string IssuerName
         {
         get
            {
            string issuerName;

            if (_environmentOf == null)
               {
               _environmentOf = "Dev 12.0";
               }

            // Only a "production" string without "dev", "beta" or "debug" gets SBOwner. "Beta
            // Production" still gets SASOwner, as do qe and staging.
            if(_environmentOf.ToLower().Contains("dev") ||
                _environmentOf.ToLower().Contains("beta") ||
                _environmentOf.ToLower().Contains("debug"))
               {
               issuerName = "SASOwner";
               }
            else if (_environmentOf.ToLower().Contains("production"))
               {
               issuerName = "SBOwner";
               }
            else
               {
               issuerName = "SASOwner";
               }

            return issuerName;
            }

         }

      public static string Scheme
         {
         get
            {
            string servicePrefix = "sb"; // the unique prefix for service bus, as opposed to other services like endpoint or file services

            return servicePrefix;
            }
         }

      // let the user set and get this, in case we switch between these at runtime
      public static string EnvironmentOf
         {
         get { return _environmentOf; }
         set { _environmentOf = value; }
         }
      
      /// <summary>
      /// Shared across the process. EnvironmentOf returns null until it is set or until
      /// NamespaceDomain or IssuerName fills in the default.
      /// </summary>
      private static string _environmentOf;
      #endregion properties


   }  // end class ServiceBusSettings
   }
