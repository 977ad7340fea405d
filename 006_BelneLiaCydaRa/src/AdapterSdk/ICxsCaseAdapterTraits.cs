/*
 * Describes one simulator application to the host: its name, which file extensions it accepts, how
 * to build its CxsAppInfo, and three ways to obtain an ICxsCaseAdapter: opening a case from a
 * path, wrapping an already running case object, or loading case bytes. Every factory takes the
 * same version requirements and a settings dictionary.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.CydaRa.AdapterSdk
{
	public interface ICxsCaseAdapterTraits
	{
		string ApplicationName { get; }
		bool IsValidExtension(string extension);
		CxsAppInfo ConstructAppInfo(CxsAppInfoOptions options,
																Dictionary<string, object> adapterSettings);
		ICxsCaseAdapter CreateAdapterForCase(string fullCasePath, CxsVersionRequirements versionRequirements,
		                                     Dictionary<string, object> adapterSettings);
		ICxsCaseAdapter CreateAdapterForRunningCase(Object runningCase, string casePath,
		                                            CxsVersionRequirements versionRequirements,
		                                            Dictionary<string, object> adapterSettings);
		ICxsCaseAdapter CreateAdapterFromByteArray(string caseFilePath, byte[] caseData,
		                                           CxsVersionRequirements versionRequirements,
		                                           Dictionary<string, object> adapterSettings);
	} // public interface ICxsCaseAdapterTraits
} // namespace BelneLia.CydaRa.AdapterSdk
