/*
 * Static entry point that hands each request to a fresh MarketplaceServicesProxy<T>. Connect is
 * the only method that opens a service connection; it returns the proxy, which the caller then
 * owns and should close or dispose. The license methods call a new proxy without opening it, so
 * only its license calls are used.
 */
namespace BelneLia.Exchange.SecureServices
   {
   public class MarketplaceServices<T>
   {
      private MarketplaceServices()   // make the constructor private so that this class can't be instantiated
      {
      }

      /// <summary>
      /// OpenConnection throws if the relay channel cannot be opened, and nothing is returned in
      /// that case.
      /// </summary>
      public static IMarketplaceServices<T> Connect()
      {
         MarketplaceServicesProxy<T> marketplaceServices = null;
         marketplaceServices = new MarketplaceServicesProxy<T>();

         marketplaceServices.OpenConnection();

         return marketplaceServices;
      }

      /// <summary>
      /// Checks out the exchange license; Release checks it back in.
      /// </summary>
      public static bool Create()
      {
         MarketplaceServicesProxy<T> marketplaceServices = null;
         marketplaceServices = new MarketplaceServicesProxy<T>(); 
         bool haveLicense = marketplaceServices.CheckoutLicense();

         return haveLicense;
      }
      public static void Release()
      {
         MarketplaceServicesProxy<T> marketplaceServices = null;
         marketplaceServices = new MarketplaceServicesProxy<T>();

         marketplaceServices.CheckinLicense();
      }

      /// <summary>
      /// Uses the fixed chapter name "elearning", and CheckinElearningLicense passes the same name
      /// to return it.
      /// </summary>
      public static bool CheckoutElearningLicense()
      {
         MarketplaceServicesProxy<T> marketplaceServices = null;
         marketplaceServices = new MarketplaceServicesProxy<T>();
         bool chapterLicenseCheckoutResult = marketplaceServices.CheckoutProManLicense("elearning");

         return chapterLicenseCheckoutResult;
      }
      public static void CheckinElearningLicense()
      {
         MarketplaceServicesProxy<T> marketplaceServices = null;
         marketplaceServices = new MarketplaceServicesProxy<T>();
         marketplaceServices.CheckinProManLicense("elearning");
      }

      public static bool CheckLicenseExists(string AppName)
      {
         MarketplaceServicesProxy<T> marketplaceServices = null;
         marketplaceServices = new MarketplaceServicesProxy<T>();
         bool licenseExists = marketplaceServices.CheckLicenseExists(AppName); //Check if License Exists
         return licenseExists;
      }
   }

}
