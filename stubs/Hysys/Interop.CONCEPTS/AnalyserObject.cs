// Stand-in for the COM binding of the energy analyser's objects: the integration part reaches them through its own
// embedded copies of the analyser's interfaces (083 CONCEPTS/InteropTypes.cs), which no class here can implement.
// Each object is handed out as a proxy that, like a COM object late-bound by name, takes any interface cast and
// runs a call on the same-named public member of the analyser object behind it; a member it lacks fails as COM
// E_NOTIMPL.
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;

namespace CONCEPTS
{
    /// <summary>Makes `new HXNetSingleUse()` give the analyser's application object.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class AnalyserObjectAttribute : ProxyAttribute
    {
        public override MarshalByRefObject CreateInstance(Type serverType)
        {
            return (MarshalByRefObject)new AnalyserObject(serverType, new AnalyserApplication()).GetTransparentProxy();
        }
    }

    internal sealed class AnalyserObject : RealProxy, IRemotingTypeInfo
    {
        /// <summary>The value the analyser gives for a real variable that holds none.</summary>
        internal const double EmptyValue = -32767.0;

        private readonly object _target;

        internal AnalyserObject(Type type, object target) : base(type)
        {
            _target = target;
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsInterface || fromType.IsInstanceOfType(_target) || fromType == typeof(HXNetSingleUse);
        }

        public override IMessage Invoke(IMessage msg)
        {
            var construction = msg as IConstructionCallMessage;
            if (construction != null)
                return EnterpriseServicesHelper.CreateConstructionReturnMessage(construction, (MarshalByRefObject)GetTransparentProxy());

            var call = (IMethodCallMessage)msg;
            MethodInfo member = _target.GetType().GetMethod(call.MethodName, BindingFlags.Public | BindingFlags.Instance);
            if (member == null)
                return new ReturnMessage(new COMException(call.MethodName + " is not available in the energy analyser stand-in", unchecked((int)0x80004001)), call);
            object result;
            try
            {
                result = member.Invoke(_target, call.Args);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
            Type returnType = ((MethodInfo)call.MethodBase).ReturnType;
            if (result != null && result.GetType().Assembly == typeof(AnalyserObject).Assembly)
                result = new AnalyserObject(typeof(MarshalByRefObject), result).GetTransparentProxy();
            else if (result == null && returnType == typeof(double))
                result = EmptyValue;
            else if (result != null && returnType != typeof(void) && returnType != typeof(object) && !returnType.IsInstanceOfType(result))
                result = Convert.ChangeType(result, returnType, CultureInfo.InvariantCulture);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
