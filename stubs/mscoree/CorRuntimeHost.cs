// Stand-in for mscoree.CorRuntimeHostClass, the CLR hosting interface's AppDomain enumeration. The stand-in knows
// the domains created through AppDomain in this process only as far as the runtime exposes them: the current one.
using System;
using System.Collections.Generic;

namespace mscoree
{
    public class CorRuntimeHostClass
    {
        private readonly Dictionary<IntPtr, Queue<object>> _enums = new Dictionary<IntPtr, Queue<object>>();
        private int _next;

        public void EnumDomains(ref IntPtr enumHandle)
        {
            enumHandle = new IntPtr(++_next);
            _enums[enumHandle] = new Queue<object>(new object[] { AppDomain.CurrentDomain });
        }

        public void NextDomain(IntPtr enumHandle, ref object appDomain)
        {
            Queue<object> domains;
            appDomain = _enums.TryGetValue(enumHandle, out domains) && domains.Count > 0 ? domains.Dequeue() : null;
        }

        public void CloseEnum(IntPtr enumHandle)
        {
            _enums.Remove(enumHandle);
        }
    }
}
