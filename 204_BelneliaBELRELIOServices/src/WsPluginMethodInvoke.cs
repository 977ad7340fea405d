using System;
using System.Threading;
using System.Reflection;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Runs one plugin method on a pool thread and wakes the waiting caller when it finishes,
	/// whether it returned or threw.
	/// </summary>
	public class WsPluginMethodInvoke
	{
		private object classInstance;
		private MethodInfo methodInfo;
		private object[] args;
		private Exception invokeException;
		private object result;
		private string status = "Idle";
		public WsPluginMethodInvoke(object classInstance, MethodInfo methodInfo, object[] args)
		{
			this.classInstance = classInstance;
			this.methodInfo = methodInfo;
			this.args = args;
		}
		/// <summary>
		/// This method is associated with a wait callback delegate. It executes the MethodInfo on a separate 
		/// thread but in the application domain of the class that loaded the plugin method. That could be the 
		/// main AppDomain or the child the Plugin was loaded into.
		/// </summary>
		/// <param name="dummyArg"></param>
		public void Invoke(object dummyArg)
		{
			// The method runs while this lock is held, so the caller cannot take the lock back
			// until the call completes.
			lock (this)
			{
				try
				{
					result = null;
					invokeException = null;
					status = "Executing";
					result = this.methodInfo.Invoke(classInstance, args);
					status = "Complete";
				}
				catch (Exception eInvoke)
				{
					status = "Error: Caught Exception";
					// The exception is kept here but not thrown again; the caller gets it only by
					// reading InvokeExcpeiton.
					invokeException = new InvalidOperationException(String.Format("Caught exception while executing '{0}', Error: {1}", this.methodInfo.Name, eInvoke.Message), eInvoke);
				}
				finally
				{
					// Pulses whether the call returned or threw, so a failed call does not hold
					// the caller for the full timeout.
					Monitor.Pulse(this);
				}
			}
		}
		public Exception InvokeExcpeiton
		{
			get
			{
				return invokeException;
			}
		}
		public object Result
		{
			get
			{
				return result;
			}
		}
		public string Status
		{
			get
			{
				return status;
			}
		}
	}
}
