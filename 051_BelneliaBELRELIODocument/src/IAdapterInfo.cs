/*
 * Describes an adapter by computer and application name, its readiness and error text, and
 * operations that merge or reconcile service information with it.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Belnelia.BELRELIO.Document
{

	public interface IAdapterInfo
	{
		string ComputerName { get; set; }
		string AppName { get; set; }
		bool AdapterInitialized { get; }
		string AdapterError { get; set; }
		bool IsOnline { get; }
		void MergeServiceInfoFromAdapter(Hashtable serviceInfoByAdapterName, Hashtable serviceInfoByServiceName, Hashtable globalVariables);
		/// <summary>
		/// Failures come back as the returned Exception.
		/// </summary>
		Exception AddAdapterPorts(Dictionary<string, ServiceInfo> missingPorts);
		Exception SynchronizeAdapterSubjects(Dictionary<string, ServiceInfo> unmatchedSubjects);
	}
}
