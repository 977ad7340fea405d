/*
 * Keeps one process-wide stack of event handlers and runs them all when the application domain
 * unloads or the process exits. Code registers through AddHandler on the shared instance.
 * Registration and the unload pass take the same lock, so no handler can be pushed while the stack
 * is being walked.
 */
using System;
using System.Security;
using System.Collections;
using System.Threading;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;

namespace BelneLia.InfoPlus21.Access
{
	[Serializable]
	class OpenMPWithMultipleAppdomainsException: Exception 
	{
		protected OpenMPWithMultipleAppdomainsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		public OpenMPWithMultipleAppdomainsException():base()
		{
		}
	}

	class ModuleUninitializer:Stack
	{
		static object @lock = new object();
		/// <summary>
		/// Built during type initialization, and its private constructor subscribes to the unload
		/// events, so registration only ever goes through this instance.
		/// </summary>
		internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref lockTaken);
				// Prepares the handler ahead of time so it can be invoked during unload without
				// further preparation.
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				if(lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}
		
		[SecurityCritical]
		static ModuleUninitializer()
		{
		}

		[SecuritySafeCritical]
		private ModuleUninitializer():base()
		{
			// The same method is hooked to both DomainUnload and ProcessExit.
			EventHandler Unloader = new EventHandler(this.SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += Unloader;
			AppDomain.CurrentDomain.ProcessExit += Unloader;
		}

		[SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref lockTaken);
				// Enumerating a Stack yields the most recently pushed handler first, so handlers
				// run in reverse order of registration.
				foreach(EventHandler handler in this)
				{
					handler(source, arguments);
				}
			}
			finally
			{
				if(lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}
	}
}
