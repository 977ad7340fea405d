/*
 * Defines the arguments for a service error event and an abstract receive-service base. The base's
 * default message handler raises that event and returns no reply.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using log4net;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
namespace Belnelia.EnterpriseConnect.MelneLio
{
	#region ServiceEvents Classes
    public class ServiceEventErrorEventArgs
    {
        private MelneLioServiceException mEx;
        public ServiceEventErrorEventArgs(MelneLioServiceException Exception)
        {
            mEx = Exception;
        }
        public MelneLioServiceException Exception
        {
            get { return mEx; }
        }
    }
	#endregion
    #region ReceiveService Event
    public abstract class ReceiveService : AliasingBase
    {
        public virtual event ServiceEventError ServiceEventErrorEvent;

		internal ReceiveService(Adapter Adapter) : base(Adapter)
		{
		}
		internal ReceiveService (IServiceBase Template, Adapter Adapter) : base(Template, Adapter)
		{
		}
		internal ReceiveService(System.Xml.XmlReader reader, Adapter Adapter) : base(reader, Adapter)
		{
		}

        /// <summary>
        /// Default handler ignores the request, raises the error event with an exception whose
        /// message is empty, and returns null; it is virtual so that derived services can replace
        /// it.
        /// </summary>
        internal virtual MemoryStream onMsg(MemoryStream ReqMs)
        {
            // Checked because raising an event that has no subscribers would throw
            // NullReferenceException.
            if (ServiceEventErrorEvent != null)
            {                
                ServiceEventErrorEvent(this, new ServiceEventErrorEventArgs(new MelneLioServiceException("")));
            }
            return null;
        }
    }
    #endregion
}
