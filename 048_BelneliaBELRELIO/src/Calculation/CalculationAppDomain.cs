/*
 * Runs inside a separate AppDomain: it compiles one generated C# source string into an assembly
 * and calls that assembly's Calc_<id> methods by reflection. Compile must come first. Invoke and
 * AsyncInvoke then lazily create one DynamicCalculations instance that all calls share. Each call
 * runs on its own background thread. The synchronous path waits for that thread with a timeout,
 * while the asynchronous path stores the request under a counter token that AsyncStatus can poll
 * later.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using System.CodeDom;

namespace Belnelia.BELRELIO.Calculation
{
	internal class CalculationAppDomain : MarshalByRefObject, ICalculationAppDomain
	{
		public CalculationAppDomain()
		{
			// Statics are kept per AppDomain, so each domain that loads this type has its own
			// counter.
			appDomainID = appDomainIDMaster++;
			PrintPermissionsInfo();
		}

		/// <summary>
		/// A PermissionSetAttribute yields its own set; any other attribute yields an empty set
		/// holding just the one permission it creates.
		/// </summary>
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

		private void PrintPermissionsInfo()
		{
		}

		/// <summary>
		/// Called when a client registers a sponsor for this object.
		/// </summary>
		/// <returns>
		/// An object that implements the <see cref="T:System.Runtime.Remoting.Lifetime.ILease"></see> interface.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override object InitializeLifetimeService()
		{
			// Lease lifetime managed by the calling object
			return null;
		}

		#region ICalculationAppDomain Members

		public int ID
		{
			get
			{
				return appDomainID;
			}
		}

		/// <summary>
		/// Asserts an unrestricted permission set so that the compile step is not limited by
		/// permissions its callers lack. It then stores the compiled assembly for Invoke and
		/// AsyncInvoke and reverts the assert after a successful compile.
		/// </summary>
		public void Compile(string generatedCodeString)
		{
			// The following call asserts all permissions which may have been
			// denied by the Policy Manager.
			// WARNING: This should only ever be allowed if the Policies for
			// trusted users is unsafe. This function should only be accessible
			// to super-users.
			System.Security.PermissionSet ps = new System.Security.PermissionSet(System.Security.Permissions.PermissionState.Unrestricted);
			ps.AddPermission( new System.Security.Permissions.FileIOPermission(System.Security.Permissions.PermissionState.Unrestricted) );
			ps.AddPermission( new System.Security.Permissions.SecurityPermission(System.Security.Permissions.PermissionState.Unrestricted) );
			ps.AddPermission( new System.Security.Permissions.EnvironmentPermission(System.Security.Permissions.PermissionState.Unrestricted) );
			ps.Assert();

			PrintPermissionsInfo();

			try
			{
				Enterprise.CsharpEvaluator cse = new Enterprise.CsharpEvaluator();
				compiledAssembly = cse.CreateAssembly(null, generatedCodeString);
			}
			catch(Exception ex)
			{
				string estack = ex.StackTrace;
				int i = 0;
				string message = null;
				for(Exception iex = ex; iex != null; iex = iex.InnerException)
				{
					message += String.Format("Ex({0}): {1} ", i++, iex.Message);
				}

				throw ex;
			}

			System.Security.PermissionSet.RevertAssert();
		}

		/// <summary>
		/// Each read builds a new token {domain ID, call number} and advances the counter. For
		/// example, domain 1 with a count of 7 gives {1, 7} and leaves the count at 8.
		/// </summary>
		private object InvokeToken
		{
			get
			{
				return new object[] { appDomainID, invokeCount++ };
			}
		}

		/// <summary>
		/// Blocks until the worker signals the request or the wait runs out. The wait is never
		/// shorter than 10 ms, so a timeout of 5 waits 10 ms and a timeout of 2000 waits 2000 ms.
		/// An exception the worker recorded is rethrown on this thread.
		/// </summary>
		private object DoSyncInvoke(MethodInfo methodInfo, object[] args, int executionTimeout)
		{
			MethodInvokeRequest invokeRequest = 
				new MethodInvokeRequest(assemblyInstance, methodInfo, InvokeToken, args, executionTimeout);

			System.Threading.Thread invokeThread = new System.Threading.Thread(invokeRequest.Invoke);
			invokeThread.IsBackground = true;
			invokeThread.Name = String.Format("CalcInvoke: '{0}'", methodInfo.Name);

			// Starting the worker while this thread holds the request's lock means the worker
			// cannot lock the request to signal it until Monitor.Wait has released the lock.
			lock(invokeRequest)
			{
				invokeThread.Start();
				bool noTimeout = System.Threading.Monitor.Wait(invokeRequest, executionTimeout > 10 ? executionTimeout : 10);
				if (!noTimeout)
				{
					throw new InvalidOperationException(
						String.Format("Execute Timeout. Method '{0}' took longer than {1} ms", methodInfo.Name, executionTimeout));
				}
				if (invokeRequest.InvokeException != null)
				{
					throw invokeRequest.InvokeException;
				}
			}

			return invokeRequest.Result;
		}

		/// <summary>
		/// For example, calculation ID 42 maps to the method name Calc_42.
		/// </summary>
		private string FormatFunctionName(int calculationID)
		{
			return String.Format("Calc_{0}", calculationID);
		}

		public object Invoke(string methodName, int calculationID, object[] args, int executionTimeout)
		{
			MethodInfo methodInfo = null;

			// The lock ensures the shared instance is created once, even when callers arrive
			// concurrently.
			lock(this)
			{
				if (compiledAssembly != null)
				{
					if (assemblyInstance == null)
					{
						assemblyInstance = compiledAssembly.CreateInstance("Belnelia.BELRELIO.Calculation.GeneratedCode.DynamicCalculations");
					}
					methodInfo = assemblyInstance.GetType().GetMethod(FormatFunctionName(calculationID));
				}
				else
				{
					throw new InvalidOperationException("No Assembly has been Compiled");
				}
			}

			if (methodInfo != null)
			{
				int timeout = executionTimeout;
				// The first call for a calculation ID gets 10000 ms more, so a 2000 ms limit
				// becomes 12000 ms once and stays at 2000 ms afterward. methodName is used only as
				// the stored value and in the not-found message.
				if (!methodsCalled.Contains(calculationID))
				{
					methodsCalled.Add(calculationID, methodName);
					timeout += 10000;
				}
				return DoSyncInvoke(methodInfo, args, timeout);
			}
			else
			{
				throw new InvalidOperationException(String.Format("Method '{0}' not found in 'DynamicCalculations' class", methodName));
			}
		}

		public object AsyncInvoke(string methodName, int calculationID, object[] args, int executionTimeout)
		{
			MethodInfo methodInfo = null;

			lock(this)
			{
				if (compiledAssembly != null)
				{
					if (assemblyInstance == null)
					{
						assemblyInstance = compiledAssembly.CreateInstance("Belnelia.BELRELIO.Calculation.GeneratedCode.DynamicCalculations");
					}
					methodInfo = assemblyInstance.GetType().GetMethod(FormatFunctionName(calculationID));
				}
				else
				{
					throw new InvalidOperationException("No Assembly has been Compiled");
				}
			}

			if (methodInfo != null)
			{
				int timeout = executionTimeout;
				if (!methodsCalled.Contains(calculationID))
				{
					methodsCalled.Add(calculationID, methodName);
					timeout += 10000;
				}
				MethodInvokeRequest invokeRequest = 
					new MethodInvokeRequest(assemblyInstance, methodInfo, InvokeToken, args, timeout);

				// The call-number element of the token is the key AsyncStatus uses to find the
				// request again. This method returns right after starting the thread, without
				// waiting.
				object invokeToken = invokeRequest.InvokeToken;
				asyncInvokeList.Add(((object[])invokeToken)[1], invokeRequest);

				System.Threading.Thread invokeThread = new System.Threading.Thread(invokeRequest.Invoke);
				invokeThread.IsBackground = true;
				invokeThread.Name = String.Format("CalcInvoke: '{0}'", methodInfo.Name);
				invokeThread.Start();

				return invokeToken;
			}
			else
			{
				throw new InvalidOperationException(String.Format("Method '{0}' not found in 'DynamicCalculations' class", methodName));
			}
		}

		/// <summary>
		/// Accepts only a two-element object array and looks the request up by its second element.
		/// Any other token, or a number with no stored request, returns the text Error: Invalid
		/// Token rather than throwing.
		/// </summary>
		public object AsyncStatus(object asyncRequestToken)
		{
			if (asyncRequestToken is object[] && ((object[])asyncRequestToken).Length == 2)
			{
				MethodInvokeRequest invokeRequest = (MethodInvokeRequest) asyncInvokeList[((object[])asyncRequestToken)[1]];
				if (invokeRequest != null)
				{
					return invokeRequest.Status;
				}
			}

			return String.Format("Error: Invalid Token");
		}

		#endregion
	
		int appDomainID;
		int invokeCount;
		Assembly compiledAssembly;
		object assemblyInstance;
		Hashtable asyncInvokeList = new Hashtable();
		Hashtable methodsCalled = new Hashtable();

		#region Static Members

		private static int appDomainIDMaster = 1;

		#endregion

	}

}
