/*
 * Keeps one AppDomain per calculation group, keyed by group ID, each holding a
 * CalculationAppDomain compiled from that group's generated code. Invoke gets the group's domain
 * and forwards the call into it. GetAppDomain compares the stored source time with the
 * repository's latest change time for the group. When the code is newer or no domain exists, it
 * releases the old sponsor, unloads the old domain and loads a new one.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using log4net.Core;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using List = System.Collections.Generic;

namespace Belnelia.BELRELIO.Calculation
{
	/// <summary>
	/// Holds one loaded calculation domain: the domain itself, the proxy into it, the change time
	/// of the source it was compiled from, and the lease sponsor if one was registered.
	/// </summary>
	internal class AppDomainObject
	{
		internal System.AppDomain appDomain;
		internal ICalculationAppDomain appDomainInstance;
		internal DateTime soureCodeTime;
		internal AppDomainSponsor Sponsor;

		internal AppDomainObject()
		{
			;
		}

		internal AppDomainObject(System.AppDomain appDomain, CalculationAppDomain appDomainInstance, DateTime sourceCodeTime)
		{
			this.appDomain = appDomain;
			this.appDomainInstance = appDomainInstance;
		}

		/// <summary>
		/// Clearing IsStillActive makes the sponsor's next renewal grant zero time.
		/// </summary>
		internal void ReleaseSponsor()
		{
			if (Sponsor != null)
			{
				Sponsor.IsStillActive = false;
			}
		}
	}

	internal class CalculationAppDomainController : ICalculationAppDomainController
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(AppDomainSponsor));
		
		internal CalculationAppDomainController(IClassRepositoryController RepositoryController)
		{
			try
			{
				calculationAppDomains = new Hashtable();
				controller = RepositoryController;

			}
			catch (Exception e)
			{
				throw e;
			}
		}

		#region ICalculationAppDomainController Members

		// This is the entry point into the Application Domain. It retrieves an initialized
		// Application Domain from the system based on the provided calculation object and
		// invokes the method into the appropriate (matching) Application Domain.
		public object Invoke(ICalculationDefinition calculation, object[] args)
		{
			const int MAX_RETRY = 2;
			int retryCount = 0;

			do
			{
				AppDomainObject cldg = null;
				Exception ex = null;

				try
				{
					cldg = GetAppDomain(calculation);
					return cldg.appDomainInstance.Invoke(calculation.Name, calculation.ID, args, calculation.ExecutionTimeOut);
				}
				catch (Exception e)
				{
					ex = e;
				}

				if (ex != null)
				{
					// Only a RemotingException on the first attempt is retried. The stored source
					// time is set to the earliest DateTime, so the next GetAppDomain treats the
					// domain as out of date and replaces it. A second failure of any kind is
					// logged and thrown.
					if (retryCount == 0 && ex is System.Runtime.Remoting.RemotingException)
					{
						retryCount++;
						cldg.soureCodeTime = new DateTime(1,1,1);
						diagnosticLog.Info(String.Format("Caught RemotingException while trying to 'Invoke' a Calculation in CalcGroup ID: '{0}'. Try loading a new AppDomain.",
							calculation.CalculationGroupID));
						continue;
					}
					
					throw LogHelper.Throwing(diagnosticLog, Level.Info,
						"CalculationAppDomainController", "Invoke", ex);
				}
			
			} while(retryCount < MAX_RETRY);

			return null;
		}

		// This method looks for an already loaded Application Domain system and returns
		// it if a match can be found. If a match is not found (or if the Application Domain is out
		// of date) this function unloads the existing domain and creates a new one based
		// on the provided calculation object.
		private AppDomainObject GetAppDomain(ICalculationDefinition calculation)
		{
			AppDomainObject ret = null;

			// The lock serializes lookup, unload and reload, so two callers for the same group
			// cannot both build a domain.
			lock(this)
			{
				IClassRepository rep = ((CalculationDefinition)calculation).Repository;
				CalculationDefinitionCollection calcs = (CalculationDefinitionCollection) rep.CalculationDefinitions;
				DateTime sourceCodeTime = calcs.CalcChangeTimesByGroupID(calculation.CalculationGroupID);

				ret = (AppDomainObject) calculationAppDomains[calculation.CalculationGroupID];
				// A domain is rebuilt when its stored time is earlier than the group's latest
				// change time; an equal time keeps it.
				if (ret == null || ret.soureCodeTime < sourceCodeTime)
				{
					if (ret != null)
					{
						ret.ReleaseSponsor();

						// Unload old domain and recycle a new domain.
						AppDomain.Unload(ret.appDomain);
						calculationAppDomains.Remove(calculation.CalculationGroupID);
						diagnosticLog.Info(String.Format("AppDomain for Calculation Group with ID '{0}' unloaded.",
							calculation.CalculationGroupID));
					}
					ret = LoadCalculationAppDomain(calculation);
					// Overwrites the time LoadCalculationAppDomain stored with the one read above,
					// before loading began.
					ret.soureCodeTime = sourceCodeTime;
				}
			}

			return ret;
		}

		#endregion

		private static System.Security.PermissionSet GetPermissionSet(System.Security.Permissions.SecurityAttribute sa)
		{
			System.Security.PermissionSet ps = null;

			if (sa is System.Security.Permissions.PermissionSetAttribute)
			{
				ps = ((System.Security.Permissions.PermissionSetAttribute)sa).CreatePermissionSet();
			} 
			else
			{
				ps = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.None);

				System.Security.IPermission perm = sa.CreatePermission();
				ps.AddPermission(perm);
			}

			return ps;
		}

		private static void ShowPermissionSet( string header, System.Security.PermissionSet ps )
		{
		}

		/// <summary>
		/// Creates a named domain with this domain's base directory and evidence, then creates
		/// CalculationAppDomain inside it from this assembly's file. It registers a sponsor when a
		/// lease exists, compiles the group's generated code there and adds the entry to the table.
		/// </summary>
		private AppDomainObject LoadCalculationAppDomain(ICalculationDefinition calculation)
		{
			AppDomainObject calculationAppDomain = new AppDomainObject();

			try
			{
				AppDomainSetup domainSetup = new AppDomainSetup();
				domainSetup.ApplicationBase = System.AppDomain.CurrentDomain.BaseDirectory;

				string calcGroupName;
				ICalculationGroupDefinition def = calculation.CalculationGroup;
				if (def != null)
				{
					calcGroupName = def.Name;
				}
				else
				{
					// Without a group definition the domain is named from the ID, so group 7
					// becomes CalculationGroup_7.
					calcGroupName = String.Format("CalculationGroup_{0}", calculation.CalculationGroupID);
				}
				calculationAppDomain.appDomain = System.AppDomain.CreateDomain(calcGroupName, AppDomain.CurrentDomain.Evidence, domainSetup);

				// Create instance in AppDomain.
				System.Runtime.Remoting.ObjectHandle oh = Activator.CreateInstanceFrom(
					calculationAppDomain.appDomain, AppDomainAssemblyName, AppDomainTypeName);

				calculationAppDomain.appDomainInstance = (CalculationAppDomain) oh.Unwrap();
				ILease lease = (ILease)RemotingServices.GetLifetimeService((MarshalByRefObject)calculationAppDomain.appDomainInstance);
				if (lease != null)
				{
					calculationAppDomain.Sponsor = new AppDomainSponsor(calculation.CalculationGroupID);
					lease.Register(calculationAppDomain.Sponsor);
				}

				// Generate Source and compile
				IQuery allItemsQuery = controller.QueryFactory.CreateAllItemQuery();
				IClassRepository rep = (IClassRepository) controller.GetRepository(allItemsQuery);
				// Code is generated from the repository of all items. If that repository holds no
				// calculation definitions, the calculation's own repository is used instead.
				if (rep.CalculationDefinitions.Count == 0)
				{
					rep = ((CalculationDefinition) calculation).Repository;
				}
				CalculationDefinitionCollection calcs = (CalculationDefinitionCollection) rep.CalculationDefinitions;
				string codeString = calcs.GenerateCode(calculation.CalculationGroupID);
				
				// Compile
				calculationAppDomain.appDomainInstance.Compile(codeString);
				calculationAppDomain.soureCodeTime = calcs.CalcChangeTimesByGroupID(calculation.CalculationGroupID);

				calculationAppDomains.Add(calculation.CalculationGroupID, calculationAppDomain);

				diagnosticLog.Info(String.Format("New AppDomain created for Calculation Group: '{0}'. ID: '{1}'", calcGroupName, calculation.CalculationGroupID));
			}
			catch (Exception e)
			{
				// The new domain is unloaded only if it was created and never added to the table.
				// Unload failures are ignored, so the original exception is the one logged and
				// rethrown.
				if (calculationAppDomain.appDomain != null && calculationAppDomains[calculation.CalculationGroupID] != calculationAppDomain)
				{
					calculationAppDomain.ReleaseSponsor();
					try
					{
						AppDomain.Unload(calculationAppDomain.appDomain);
					}
					catch (Exception)
					{
						;
					}
				}
				throw LogHelper.Throwing(diagnosticLog, Level.Info,
					"CalculationAppDomainController", "LoadCalculationAppDomain", e);
			}

			return calculationAppDomain;
		}

		/// <summary>
		/// Path of the assembly file this code runs from; the new domain loads CalculationAppDomain
		/// from this file.
		/// </summary>
		private string AppDomainAssemblyName
		{
			get 
			{
				return System.Reflection.Assembly.GetExecutingAssembly().Location;
			}
		}

		private string AppDomainTypeName
		{
			get 
			{
				return typeof(CalculationAppDomain).FullName; 
			}
		}

		private readonly IClassRepositoryController controller;
		/// <summary>
		/// Maps calculation group ID to AppDomainObject. After construction it is used only inside
		/// GetAppDomain's lock, including through LoadCalculationAppDomain, which GetAppDomain
		/// calls under that lock.
		/// </summary>
		private Hashtable calculationAppDomains;
	}
}
