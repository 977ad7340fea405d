// Stand-in for the Service Bus relay: a channel for contract T is a proxy that carries each call to the
// service class that implements T in the contract's assembly (the listener on the far side of the relay).
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace BelneLia.Exchange.SecureServices
{
    public class RelayChannelFactory<T> : ChannelFactory<T>
    {
        public RelayChannelFactory(Binding binding, EndpointAddress address)
            : base(binding, address)
        {
        }

        public override T CreateChannel(EndpointAddress address, Uri via)
        {
            Type listener = typeof(T).Assembly.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t));
            if (listener == null)
            {
                throw new EndpointNotFoundException("No service listens at " + address.Uri);
            }
            return (T)new RelayChannel(typeof(T), Activator.CreateInstance(listener)).GetTransparentProxy();
        }

        class RelayChannel : RealProxy, IRemotingTypeInfo
        {
            readonly object _service;
            CommunicationState _state = CommunicationState.Created;

            public RelayChannel(Type contract, object service)
                : base(contract)
            {
                _service = service;
            }

            public string TypeName { get; set; }

            public bool CanCastTo(Type fromType, object o)
            {
                return fromType == typeof(ICommunicationObject) || fromType.IsInstanceOfType(_service);
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var method = (MethodInfo)call.MethodBase;
                if (method.DeclaringType == typeof(ICommunicationObject))
                {
                    switch (method.Name)
                    {
                        case "Open": _state = CommunicationState.Opened; break;
                        case "Close":
                        case "Abort": _state = CommunicationState.Closed; break;
                        case "get_State": return new ReturnMessage(_state, null, 0, call.LogicalCallContext, call);
                        default: return new ReturnMessage(new NotSupportedException(method.Name), call);
                    }
                    return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
                }
                if (_state != CommunicationState.Opened)
                {
                    return new ReturnMessage(new CommunicationObjectFaultedException("The channel is not open."), call);
                }
                try
                {
                    object[] args = call.Args;
                    object result = method.Invoke(_service, args);
                    return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    return new ReturnMessage(ex.InnerException, call);
                }
            }
        }
    }
}
