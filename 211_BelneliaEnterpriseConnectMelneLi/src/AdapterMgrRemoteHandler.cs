using System;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Remote entry point for clients. Each call is passed to the process-wide
	/// Adapter.AdapterManager.
	/// </summary>
	public class AdapterMgrRemoteHandler : MarshalByRefObject
	{
        /// <summary>
        /// A remote activation can happen before anything else has loaded the adapters, so it
        /// triggers Initialize. Initialize rechecks the flag under its lock.
        /// </summary>
        public AdapterMgrRemoteHandler() 
		{
			if (!Adapter.AdapterManager.Initialized)
			{
				Adapter.AdapterManager.Initialize() ;
			}
        }
		/// <summary>
		/// Returns a String array containing the names of the Adapters registered with the AdapterManager
		/// on the current machine, which are instances of the specified class
		/// </summary>
		/// <param name="Type">The name of the class we want to return the Adapter instances for</param>
		/// <param name="Results">The list of Adapter Names found, NULL otherwise </param>
		public void GetAdapterNamesByType(string Type, out string[] Results) 
		{
           Results = Adapter.AdapterManager.GetAdapterNamesByType(Type) ;
		}
		/// <summary>
		/// Returns a string array containing of all Adapter namess that are registered
		/// with this process 
		/// </summary>
		/// <returns>the string array </returns>
		public void GetAdapterNames(out string[] Results)
		{
			Results = Adapter.AdapterManager.GetAdapterNames() ;
		}
        /// <summary>
        /// Returns a string containing of the current state of the named Adapter. 
        /// A SystemException will be thrown if the name specified is invalid.
        /// </summary>
        /// <returns>the string </returns>
        public void GetAdapterStatus(string Name, out string Status)
        {
            Status = Adapter.AdapterManager.GetAdapterStatus(Name) ;
        }
		/// <summary>
		/// Send a command to the Adapter 
		/// </summary>
		/// <param name="Name">The name of the adapter</param>
		/// <param name="Action">The control action, the Adapter idetifies</param>
		/// <param name="args">The action parameter values that are accepted by the adapter for the action command </param>
		/// <param name="results">A string array with the outcome of the action</param>
		/// <throws>Will throw an instance of SystemException</throws>
		public void InvokeAdapterAction(string AdapterName, string Action, string[] args, out string[] results)
		{
			Adapter.AdapterManager.InvokeRemotingAdapterAction(AdapterName, Action, ref args, out results) ;
        }
		/// <summary>
		/// Send a command to the Adapter or a custom service held by the Adapter 
		/// </summary>
		/// <param name="Name">The name of the adapter</param>
		/// <param name="Action">The control action, the Adapter idetifies</param>
		/// <param name="GroupName">The custom service group</param>
		/// <param name="ServiceName">(optional) The service name, if more than one instance of the custom service is present</param>
		/// <param name="args">The action parameter values that are accepted by the adapter for the action command </param>
		/// <param name="results">A string array with the outcome of the action</param>
		/// <throws>Will throw an instance of SystemException</throws>
 		public void InvokeCustomAction(string AdapterName, string Action, string GroupName, string ServiceName, string[] args, out string[] results)
		{
			Adapter.AdapterManager.InvokeRemotingCustomAction(AdapterName, Action, GroupName, ServiceName, ref args, out results) ;
        }
		/// <summary>
		/// Invoke a publish transaction on the Adapter 
		/// </summary>
		/// <param name="Name">The name of the adapter</param>
		/// <param name="ServiceName">The Adapter service that will receive the publish transaction</param>
		/// <param name="Subject">The application subject for the message</param>
		/// <param name="Message">The message recieved</param>
		public void InvokePublication(string AdapterName, string ServiceName, string Subject, string Message)
		{
			Adapter.AdapterManager.InvokeRemotingPublication(AdapterName, ServiceName, Subject, ref Message) ;
        }
		/// <summary>
		/// Invoke a request transaction on the Adapter 
		/// </summary>
		/// <param name="Name">The name of the adapter</param>
		/// <param name="ServiceName">The Adapter service that will receive the publish transaction</param>
		/// <param name="Subject">The application subject for the message</param>
		/// <param name="Message">The request message</param>
		/// <param name="ResponseMeseage">The response response</param>
		public void InvokeRequest(string AdapterName, string ServiceName, string Subject, string Message,  out string ResponseMessage)
		{
			Adapter.AdapterManager.InvokeRemotingRequest(AdapterName, ServiceName, Subject, ref Message, out ResponseMessage) ;
        }
    }
}
