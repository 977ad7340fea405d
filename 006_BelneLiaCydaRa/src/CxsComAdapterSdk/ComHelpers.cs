using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Globalization;
using System.CodeDom.Compiler;
using System.Threading;
using BelneLia.CydaRa.AdapterSdk;


namespace BelneLia.CydaRa.CxsComAdapterSdk
{
	/// <summary>
	/// This class contains a set of commonly used COM HELPER routines.
	/// </summary>
	public static class ComHelpers
	{
		const int S_OK = 0;
		const int S_FALSE = 1;

		/// <summary>
  /// Returns the COM "IUnknown" interface guid.
  /// </summary>
		public static Guid IUnknownGuid
		{
			get { return new Guid("00000000-0000-0000-C000-000000000046"); }
		}

		/// <summary>
		/// Get a service from a given serviceProvider.
		/// This version does a Marshal.GetUniqueObjectForIUnknown on the results of a QueryService.
		/// The object that is returned will already be AddRef'ed
		/// </summary>
		/// <typeparam name="TService"> The type of the service object</typeparam>
		public static TService QueryServiceMakeUnique<TService> (object serviceProvider, Guid serviceId) where TService:class
		{
			TService serviceObject = null;
			
			// An empty service id cannot name a service, so null is returned without querying.
			if (serviceId == Guid.Empty)
			{
				return serviceObject;
			}
			Guid iid = IUnknownGuid;
			// A provider that does not expose the service provider interface, including null, also
			// yields null.
			UCOMIServiceProvider iServiceProvider = serviceProvider as UCOMIServiceProvider;
			if (iServiceProvider != null)
			{
				object serviceObjectAsObject = null;
				try
				{
					// Any failure here leaves serviceObjectAsObject null, so the method returns
					// null rather than throwing.
					iServiceProvider.QueryService(ref serviceId, ref iid, out serviceObjectAsObject);
				}
				catch (Exception) {}
				// IMPORTANT: If you QueryInterface for IAdaptieDescent, you get something other than the "unique" .NET COM wrapper.
				// This cannot be passed into "GetAdapterTraitsFromCase" as the types do not match.
				// To solve this problem, this needs to be converted to go through IUnknown first in order
				// to get the "unique" wrapper corresponding to this object.
				if (serviceObjectAsObject != null)
				{
					// Converting to a raw IUnknown and back yields the runtime's unique wrapper
					// for the identity, so later casts and type matches against other wrappers of
					// the same object succeed.
					IntPtr pIUnknown = Marshal.GetIUnknownForObject(serviceObjectAsObject);
					// If the service object is not a TService, the "as" cast gives null while the
					// reference is still released below.
					serviceObject = Marshal.GetUniqueObjectForIUnknown(pIUnknown) as TService;
					// GetIUnknownForObject added a reference to the pointer, so it is released
					// once the unique wrapper holds its own.
					Marshal.Release(pIUnknown);
					// The wrapper from QueryService is no longer needed; releasing it drops its
					// reference without touching the unique wrapper made above.
					Marshal.ReleaseComObject (serviceObjectAsObject);
					
				}
			}
			return serviceObject;
		}

		/// <summary>
		/// Returns CLSID of an ACM adapter given its ProgId.
		/// </summary>
		public static Guid ClsidFromProgId(string progid)
		{
			Guid rclsid = Guid.Empty;
			if (NativeMethods.CLSIDFromProgID (progid, out rclsid) != S_OK)
			{
				return System.Guid.Empty;
			}
			return rclsid;
		}

		/// <summary>
		/// Crates the COM object from the progID.
		/// Will try 3 times before giving up.
		/// </summary>
		/// <param name="progId">[in] name of the progid</param>
		/// <param name="TryAgainOnFailure">[in] Specifies whether or not to try creating multiple times if the create fails</param>
		public static object CreateObjectFromProgid(string progId, bool TryAgainOnFailure=false)
		{			
			object instance=null;
			int loopCount = 0;

			Guid iid = IUnknownGuid;			
			// An unknown progId gives an empty CLSID, so CoCreateInstance fails and this surfaces
			// as a CxsException.
			Guid clsid = ClsidFromProgId (progId);			
			DateTime currentTime = DateTime.Now;

			// Give us 3 chances to create the object
			do
			{		
				try
				{
					loopCount++;
					// The IUnknown iid is requested so the same identity-unwrapping step used by
					// QueryServiceMakeUnique can be applied.
					object iUnknownPtr = NativeMethods.CoCreateInstance(clsid, null, CLSCTX.CLSCTX_SERVER, iid);
					if (iUnknownPtr != null)
					{
						IntPtr pIUnknown = Marshal.GetIUnknownForObject(iUnknownPtr);
						instance = Marshal.GetUniqueObjectForIUnknown(pIUnknown);
						Marshal.Release(pIUnknown);
						Marshal.ReleaseComObject(iUnknownPtr);
						break;
					}

				}
				catch(Exception e)
				{
					// Without retries the first failure throws; with retries the third failure
					// throws, so at most three attempts are made.
					if (!TryAgainOnFailure || loopCount >= 3)
						throw new CxsException(string.Format(CultureInfo.InvariantCulture,"Failed to create COM object {0}",progId),e);

					// The elapsed time is measured from before the first attempt, so the 60 second
					// pause only happens once a single attempt or the run as a whole has taken two
					// minutes or more.
					if ((DateTime.Now - currentTime).TotalSeconds>=2*60)
					{
						// If it's been more than 2 min, sleep for 60s before trying again
						Thread.Sleep(60*1000);
					}
				}

			} while (TryAgainOnFailure && loopCount < 3);    

			return instance;
		}

		/// <summary>
		/// Returns whether or not an object can be created based on a progId
		/// </summary>
		/// <param name="progId">[in] prog id of the ACM adapter</param>
		/// <returns>True if the object is installed</returns>
		public static bool IsProgIdInstalled(string progId)
		{
			if (string.IsNullOrEmpty(progId))
			{
				return false;
			}
			
			// Installed means only that the progId resolves to a CLSID in the registry; creation
			// can still fail.
			return (ComHelpers.ClsidFromProgId(progId) != System.Guid.Empty);
		}

		/// <summary>
		/// Check that an object claims to have a CLSID that matches the one associated with the progId.
		/// </summary>
		public static bool IPersistMatchesProgId (object testValue, string progId)
		{
			Guid clsid = ClsidFromProgId (progId);
			if (clsid==Guid.Empty)
			{
				return false;
			}

			UCOMIPersist theTest=testValue as UCOMIPersist;
			if (theTest==null)
			{
				return false;
			}

			// Any exception from GetClassID counts as a mismatch rather than propagating.
			bool success=false;
			// Get the CLSID and check it matches
			try
			{
                Guid testGuid = Guid.Empty;
                theTest.GetClassID(out testGuid);
				if (testGuid==clsid)
				{
					success=true;
				}
			}
			catch (Exception){}

			return success;
		}

		#region Moniker-based functionality
		/// <summary>
		/// Any failure while building the moniker or bind context, or during the running check,
		/// returns false.
		/// </summary>
		public static bool IsFileRunning(string filePath)
		{
			bool retVal = false;
			try
			{
				System.Runtime.InteropServices.ComTypes.IMoniker mk;
				if(NativeMethods.CreateFileMoniker(filePath, out mk) != S_OK || mk == null)
					return false;

				System.Runtime.InteropServices.ComTypes.IBindCtx ctx;
                if (NativeMethods.CreateBindCtx(0, out ctx) != S_OK || ctx == null)
					return false;

				// IsRunning returns S_FALSE when the file is not in the running object table,
				// which counts as not running.
				retVal = (mk.IsRunning(ctx, null, null) == S_OK);
			}
			catch(Exception){}

			return retVal;
		}

		/// <summary>
		/// Unlike IsFileRunning, exceptions from the moniker calls, including BindToObject,
		/// propagate to the caller.
		/// </summary>
		public static object ConnectToRunningFile(string filePath)
		{
			System.Runtime.InteropServices.ComTypes.IMoniker mk = null;
			if (NativeMethods.CreateFileMoniker(filePath, out mk) != S_OK || mk == null)
			{
				return null;
			}

			System.Runtime.InteropServices.ComTypes.IBindCtx ctx = null;
			if (NativeMethods.CreateBindCtx(0, out ctx) != S_OK || ctx == null)
			{
				return null;	
			}

			if (mk.IsRunning(ctx, null, null) != S_OK)
			{
				return null;
			}

			object obj;
			Guid iid = IUnknownGuid;
			// The returned object is the runtime wrapper as given by BindToObject, not the unique
			// wrapper made elsewhere in this class.
			mk.BindToObject(ctx, null, ref iid, out obj);
			return obj;
		}
		#endregion
	}

    /// <summary>
    /// This class implements a base class Case Adapter used by all COM Adapters.
    /// It derives from CxsCaseAdapter.
    /// </summary>
	public abstract class CxsComCaseAdapter : CxsCaseAdapter
	{
        /// <summary>
        /// This class defines the constructor for this class.
        /// </summary>
		protected CxsComCaseAdapter(CxsCaseAdapterTraits adapterTraits) : base(adapterTraits)
		{
		}

		/// <summary>
		/// overridden dispose to allow chance to close the case file if still open and dispose of process monitor
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Process monitor cleanup and case closing only happen on an explicit dispose; the
			// fields are cleared on both paths.
			if (disposing)
			{
				// This method is idempotent by design, so simply call it 
				CloseCase (0);
			
				// dispose of the process monitor
				if (_ProcessMonitor != null)
				{
                    // don't normally need to wait for exit, but let's wait 10 seconds for the process to actually
                    // be killed, if not then leaving the monitor around could lead to a crash at process exit time.
                    if (!DetachOnClose)
                    {
                        // Waiting is skipped when the adapter detaches, since the server process
                        // is expected to keep running then.
                        _ProcessMonitor.WaitForExitOrQuit(10*1000, 10*1000);
                    }
					_ProcessMonitor.Dispose();
				}
			}

			// Clearing the queue without calling Shutdown leaves that to the Shutdown override.
			_MessageQueue = null;
            _ProcessMonitor = null;

			base.Dispose(disposing);
		}

		/// <summary>
		/// This method handles the shutdown COM message.
		/// </summary>
		protected override void Shutdown()
		{
            if (_MessageQueue != null)
            {
                _MessageQueue.Shutdown();
                _MessageQueue = null;
            }

            base.Shutdown();
		}

		/// <summary>
        /// This method monitors the process used by COM/DCOM adapters.
        /// To be called only once after an adapter's process has been created (after CreateObjectFromProgid()).
        /// Will watch for case process ungraceful crashes or kill.
        /// </summary>
        public void MonitorProcess()
        {
            // Clean old process monitor
            if (_ProcessMonitor != null)
            {
                // Calling this again replaces the earlier monitor rather than stacking a second
                // one.
                _ProcessMonitor.Dispose();
                _ProcessMonitor = null;
            }

            // The base implementation returns null, so no monitor is made unless a derived adapter
            // reports a local process id.
            int? currentProcessId = InternalGetProcessId();
            if (currentProcessId == null)
            {
                return;
            }

            _ProcessMonitor = new CxsProcessMonitor();
            _ProcessMonitor.StartMonitoring(currentProcessId.Value);
        }

        /// <summary>
        /// Returns if Kill is available.
        /// For local COM we will kill the process if needed.
        /// For DCOM we will always forward to CANNOT kill.
        /// </summary>
        protected override bool CanKillCase
        {
            get
            {
                // Killing is only possible when a local process is being monitored, which is never
                // the case for the base process-id implementation.
                return (_ProcessMonitor != null);
            }
        }

        /// <summary>
        /// Kill the current active case managed by this adapter if it exists.
        /// </summary>
        public override void KillCase()
        {
            if (_ProcessMonitor != null)
            {
                _ProcessMonitor.KillProcess();
            }
        }

        /// <summary>
        /// Returns whether or not either the process is monitored and can be killed, or if not whether the case has exited.
        /// </summary>
        protected override bool WaitForExitOrKillCase(int maxWaitTime)
        {
            if (_ProcessMonitor == null)
            {
                // With no monitor there is nothing to wait on, so the case is treated as finished.
                return true;
            }
            return _ProcessMonitor.WaitForExitOrQuit(Convert.ToInt32(maxWaitTime), 5000);
        }

        /// <summary>
        /// Function to get the current application process id for this adapter.
        /// </summary>
        /// <returns>Return the process ID (32-bit unsigned value), or Null if not local/unavailable.</returns>
        public virtual int? InternalGetProcessId()
        {
            return null;
        }

        /// <summary>
        /// This method adds a Message notification sink to your adapter if one doesn't exist.
        /// If a sink is set a messaging Queue is created for it.
        /// Schedule messages will be de-queued on the main thread.
        /// </summary>
        protected void SetMessageSink(CxsCaseMessageSink messageSink)
        {
            // Check for sink, and that we don't already have a queue
            if (messageSink != null && _MessageQueue == null)
            {
                _MessageQueue = new CxsComMessageAsyncQueue(this);
            }

            // Set the sink on the queue
            if (_MessageQueue != null)
            {
                _MessageQueue.SetMessageSink(messageSink);
            }
        }

        /// <summary>
        /// This method enqueues the given event to the asynchronous queue, which will be dequeued back on the owner thread.
        /// </summary>
        protected void EnqueueMessage(CxsMessageEventArgs eventArgs)
        {
            // Messages sent before a sink is set, or after shutdown or dispose, are dropped.
            if (_MessageQueue != null)
            {
                _MessageQueue.EnqueueMessage(eventArgs);
            }
        }

        // This class encapsulates the message queue facility used by the adapter.
        private CxsComMessageAsyncQueue _MessageQueue;
        // This variable contains a handle to a process monitor instance, which is optional and only created if the adapter process runs locally.
        private CxsProcessMonitor _ProcessMonitor;
    }
}
