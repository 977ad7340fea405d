namespace b
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.Serialization;
    using System.Security;
    using System.Security.Permissions;
    using System;

    /// <summary>
    /// Marked serializable and given the serialization constructor so the exception can cross an
    /// application domain boundary.
    /// </summary>
    [System.Serializable()]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }

    /// <summary>
    /// This is a class that will call delegates when the single module AppDomain will
    /// be unloaded (either by a call to AppDomain.Unload or when the default context is
    /// being teared down on process exit). It is implemented as a singleton where an
    /// instance per module is constructed per AppDomain that is created.
    /// </summary>
    internal class ModuleUninitializer : Stack
    {
        private static readonly object @lock = new System.Object();
        /// <summary>
        /// Created by the static field initializer, so each application domain that loads this type
        /// gets exactly one instance.
        /// </summary>
        internal static ModuleUninitializer _ModuleUninitializer = new b.ModuleUninitializer();
        
        /// <summary>
        /// Used to register delegates to call when the module instance will unload.
        /// </summary>
        [System.Security.SecuritySafeCriticalAttribute()]
        internal void AddHandler(System.EventHandler handler)
        {
            bool lockTaken = false;
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
                // Uses the ref overload so the finally block releases the lock only if it was
                // actually acquired.
                System.Threading.Monitor.Enter(@lock, ref lockTaken);
                // Prepares the handler ahead of time so it can run during unload without JIT
                // compilation failing at that point.
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
                // Stack order means handlers run last-registered first when the domain unloads.
                base.Push(handler);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(@lock);
                }
            }
        }
        
        /// <summary>
        /// Private constructor as this is a singleton.
        /// </summary>
        [System.Security.SecuritySafeCriticalAttribute()]
        private ModuleUninitializer()
        {
            // One handler serves both events; in the default domain ProcessExit fires instead of
            // DomainUnload, so both are subscribed.
            System.EventHandler handler = new System.EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
        
        /// <summary>
        /// Calls the stack of registered delegates to execute cleanup code during
        /// Appdomain unload.
        /// </summary>
        [System.Security.SecurityCriticalAttribute()]
        [System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute()]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
                System.Threading.Monitor.Enter(@lock, ref lockTaken);
                // Enumerates the stack under the same lock as AddHandler, so registration cannot
                // change it mid-walk. A handler that throws stops the remaining ones.
                IEnumerator enumerator = this.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        System.EventHandler f = ((System.EventHandler)(enumerator.Current));
                        f(source, arguments);
                    }
                }
                finally {
                    IDisposable clean = enumerator as IDisposable;
                    if ((clean != null)) {
                        clean.Dispose();
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(@lock);
                }
            }
        }
        
        [System.Security.SecurityCriticalAttribute()]
        static ModuleUninitializer()
        {
        }
    }
}
