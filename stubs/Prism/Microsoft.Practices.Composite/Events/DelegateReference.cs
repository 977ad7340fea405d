// Stand-in for Prism 2's Microsoft.Practices.Composite.Events.DelegateReference: holds a delegate strongly or weakly.
using System;
using System.Reflection;

namespace Microsoft.Practices.Composite.Events
{
    public class DelegateReference : IDelegateReference
    {
        private readonly Delegate _delegate;
        private readonly WeakReference _weakTarget;
        private readonly MethodInfo _method;
        private readonly Type _delegateType;

        public DelegateReference(Delegate @delegate, bool keepReferenceAlive)
        {
            if (@delegate == null)
                throw new ArgumentNullException("delegate");

            if (keepReferenceAlive)
            {
                _delegate = @delegate;
            }
            else
            {
                _weakTarget = new WeakReference(@delegate.Target);
                _method = @delegate.Method;
                _delegateType = @delegate.GetType();
            }
        }

        /// <summary>The delegate, or null when it was held weakly and its target has been collected.</summary>
        public Delegate Target
        {
            get
            {
                if (_delegate != null)
                    return _delegate;
                if (_method.IsStatic)
                    return Delegate.CreateDelegate(_delegateType, null, _method);
                object target = _weakTarget.Target;
                return target == null ? null : Delegate.CreateDelegate(_delegateType, target, _method);
            }
        }
    }
}
