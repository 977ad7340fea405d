/*
 * Declares the contract for searching a network: a search starts with a time limit, and each
 * machine or service found is passed to a callback. Service searches can be narrowed by service
 * type and then also by machine name.
 */
namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
   using System.CodeDom;
   using System.CodeDom.Compiler;
   
   using Configuration;

   /// <summary>
   /// Names three kinds of discovery request: information, configuration and status.
   /// </summary>
   public enum DiscoveryRequestType
   {
      Information,
      Configuration,
      Status
   }

   public delegate void MachineDiscovered(MachineInformation information);
   public delegate void ServiceDiscovered(ServiceInformation information);

   public interface INetworkDiscovery
   {
      void StartMachineSearch(int searchTime, MachineDiscovered callback);
      void StartServicesSearch(int searchTime, ServiceDiscovered callback);
      void StartServicesSearch(int searchTime, string serviceType, ServiceDiscovered callback);
      void StartServicesSearch(int searchTime, string serviceType, string machineName, ServiceDiscovered callback);      
   }
}
