/*
 * Describes a controllable service with the same read-only name, description and identifier and a
 * replaceable configuration as a machine. It adds start and stop calls and a Status, whose changes
 * are reported through StatusChanged.
 */
namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
   using System;

   using Configuration;

   /// <summary>
   /// Called with the service's new status each time StatusChanged is raised.
   /// </summary>
   public delegate void StatusChangedDelegate(ServiceStatus status);

   public interface IServiceControl
   {
      String Name
      {
         get;
      }

      String Description
      {
         get;
      }

      String Identifier
      {
         get;
      }

      ConfigurationServiceInformation Configuration
      {
         get;
         set;
      }

      void StopService();

      void StartService();

      ServiceStatus Status
      {
         get;
      }

      event StatusChangedDelegate StatusChanged;
   }
}
