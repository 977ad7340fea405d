/*
 * Wraps one reflective call of a method on an object instance so that the call can be run once and
 * then inspected. Invoke runs the call while holding this object's own monitor, records either the
 * return value or a wrapped exception, and sets a text status. The constructor rejects a null
 * instance, method or argument array, while the token and timeout are stored unchecked. Invoke
 * pulses the monitor when it ends, so a thread that is waiting on this object is woken once the
 * result, exception and status have been set.
 */
using System;
using System.Reflection;
using System.Timers;
using log4net;
using System.Security.Permissions;
using System.Security;
using System.Threading;

namespace Belnelia.BELRELIO.Calculation
{
	internal class MethodInvokeRequest
	{
		private object assemblyInstance;
		private MethodInfo methodInfo;
		private object invokeToken;
		private object[] args;
		private int executionTimeout;
		/// <summary>
		/// Null until Invoke runs, then "Executing", "Complete" or "Error: Caught Exception".
		/// </summary>
		private object status;
		private object result;
		private Exception invokeException;

		public MethodInvokeRequest(object assemblyInstance, MethodInfo methodInfo, object invokeToken, object[] args, int executionTimeout)
		{
			if (assemblyInstance == null)
			{
				throw new System.ArgumentException("AssemblyInstance argument is required", "assemblyInstance");
			}

			if (methodInfo == null)
			{
				throw new System.ArgumentException("MethodInfo argument is required", "methodInfo");
			}

			if (args == null)
			{
				throw new System.ArgumentException("Arguments are required", "args");
			}

			this.assemblyInstance = assemblyInstance;
			this.methodInfo = methodInfo;
			this.invokeToken = invokeToken;
			this.args = args;
			this.executionTimeout = executionTimeout;
		}

		public object[] Args
		{
			get
			{
				return this.args;
			}
		}

		public void Invoke()
		{
			lock(this)
			{
				bool hasPermissionAssert = false;

				try
				{
					// An unrestricted set is asserted before the call so that permission demands
					// made by the invoked code stop at this frame; the flag lets the finally block
					// revert the assert only when it was actually made.
					PermissionSet ps = new PermissionSet(PermissionState.Unrestricted);
					ps.AddPermission(new FileIOPermission(PermissionState.Unrestricted));
					ps.AddPermission(new SecurityPermission(PermissionState.Unrestricted));
					ps.AddPermission(new EnvironmentPermission(PermissionState.Unrestricted));
					ps.Assert();
					hasPermissionAssert = true;

					// Cleared before each run, so a repeated Invoke that fails never reports the
					// result or exception of an earlier run.
					this.invokeException = null;
					this.result = null;
					
					this.status = "Executing";
					
					this.result = ((MethodInfo) this.methodInfo).Invoke(this.assemblyInstance, this.args);

					this.status = "Complete";
				}
				catch(Exception e)
				{
					int exceptionLevel = 0;
					string fullMessage = null;

					// Unwraps one level of any other exception that has an inner one; a
					// TargetInvocationException is kept, so the chain walk below lists its message
					// first and then the target's own.
					if (!(e is System.Reflection.TargetInvocationException) && e.InnerException != null)
					{
						e = e.InnerException;
					}

					Exception ex = e;
					
					// Get the whole exception hierarchical messages
					while (ex != null)
					{
						// Example: a TargetInvocationException wrapping an exception with message
						// x gives "Ex(0): <outer message> Ex(1): x ".
						fullMessage = fullMessage + string.Format("Ex({0}): {1} ", exceptionLevel++, ex.Message);

						ex = ex.InnerException;
					}
					

					this.status = "Error: Caught Exception";
					this.invokeException = new InvalidOperationException(string.Format("Caught exception while executing calculation '{0}', Error: {1}", ((MethodInfo) this.methodInfo).Name, fullMessage), e); 
				}
				finally
				{
					// Runs inside the lock on both success and failure, so the woken waiter finds
					// a settled status.
					Monitor.Pulse(this);
							
					if (hasPermissionAssert)
					{
						PermissionSet.RevertAssert();
					}
				}
			}
		}

		public object InvokeToken
		{
			get
			{
				return this.invokeToken;
			}
		}

		public object Result
		{
			get
			{
				return this.result;
			}
		}

		public Exception InvokeException
		{
			get
			{
				return this.invokeException;
			}
		}

		public object Status
		{
			get
			{
				return this.status;
			}
		}
	}
}
