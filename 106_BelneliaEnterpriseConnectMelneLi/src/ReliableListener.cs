/*
 * Receives Rendezvous messages on one subject for a ReliableTransport and passes them to the
 * registered handler. The constructor used sets the mode. A SubscriptionEvent makes a broadcast
 * listener. A RequestEvent makes a request listener, whose handler fills a response stream that is
 * sent back as the reply. Activate creates the native listener on the default queue, which the
 * transport's static dispatcher thread drains, so OnMessageReceived runs on that thread.
 * Deactivate and Dispose destroy the native listener again.
 */
using System;
using System.IO;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using TIBCO.Rendezvous;



namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv
{
	/// <summary>
	/// Summary description for Listener.
	/// </summary>
	class ReliableListener : Listener
	{
		/// <summary>
		/// Both constructors overwrite this initial value, so only ReliableBroadcast or
		/// ReliableRequest reach the switch in OnMessageReceived.
		/// </summary>
		public ServiceType mSvcType = ServiceType.ReliableService;
		/// <summary>
		/// Null while inactive. IsActivated and Activate test it, and Deactivate resets it so the
		/// listener can be activated again.
		/// </summary>
		TIBCO.Rendezvous.Listener mListener = null;
		MessageService mMsgSvc = new MessageService();
        /// <summary>
        /// Created once per instance and kept so that Deactivate can remove the same delegate it
        /// added.
        /// </summary>
        TIBCO.Rendezvous.MessageReceivedEventHandler mMsgDelegate;
        public event SubscriptionEvent ReceivedSubscriptionEvent;
		public event RequestEvent ReceivedRequestEvent;
        String mSubj = "";
		ReliableTransport mTransport;
        /// <summary>
        /// Broadcast form: the handler gets each unpacked message and nothing is sent back. Any
        /// failure here is wrapped in a SystemException.
        /// </summary>
        internal ReliableListener(ReliableTransport MsgTransport, String Subject, SubscriptionEvent Event)
		{
			try
			{
                mTransport = MsgTransport;
				mSubj = Subject;
				ReceivedSubscriptionEvent += Event;
                mSvcType = ServiceType.ReliableBroadcast;
                mMsgDelegate = new TIBCO.Rendezvous.MessageReceivedEventHandler(OnMessageReceived);
                if (mLog.IsInfoEnabled)
				{
                    mLog.Info(mTransport.GetLogKey() + "Reliable Rv Listener created.");
				}
			}
			catch(Exception exc)
			{
				if(mLog.IsErrorEnabled)
				{
                    mLog.Info(mTransport.GetLogKey() + "Failed to create Reliable Rv Listener.");
				}
                throw new SystemException("Failed to create Reliable Listener.", exc);
			}
		}

		/// <summary>
		/// Request form: the handler is expected to set ResponseStream on the event args, and that
		/// stream becomes the reply.
		/// </summary>
		internal ReliableListener(ReliableTransport MsgTransport, String Subject, RequestEvent Event)
		{
			try
			{
                mTransport = MsgTransport;
				mSubj = Subject;
				ReceivedRequestEvent += Event;
                mSvcType = ServiceType.ReliableRequest;
                mMsgDelegate = new TIBCO.Rendezvous.MessageReceivedEventHandler(OnMessageReceived);
                if (mLog.IsInfoEnabled)
				{
                    mLog.Info(mTransport.GetLogKey() + "Reliable Rv Listener created.");
				}
			}
			catch(Exception exc)
			{
				if(mLog.IsErrorEnabled)
				{
                    mLog.Info(mTransport.GetLogKey() + "Failed to create Reliable Rv Listener.");
				}
                throw new SystemException("Failed to create Reliable Listener.", exc);
			}
		}
		#region IList Members

		internal override bool IsActivated
		{
			get
			{
				if(mListener != null )
				{ return true; }
				return false;
			}
		}
        /// <summary>
        /// Runs on the dispatcher thread for each message. Every exception, including the ones
        /// thrown below for a missing handler or response, lands in the final catch and is only
        /// logged. So nothing propagates back into Rendezvous.
        /// </summary>
        internal void OnMessageReceived(object Listener, MessageReceivedEventArgs messageReceivedEventArgs)
        {
            try
            {

				if( mLog.IsDebugEnabled )
				{
                    mLog.Debug(mTransport.GetLogKey() + "Listener: Begin Message received. subject: " + mSubj );
				}
                TIBCO.Rendezvous.Message tibMsg = messageReceivedEventArgs.Message;
                // A null result is logged below, but processing goes on, so the handler can
                // receive a null stream.
                MemoryStream ms = mMsgSvc.UnpackMsg(tibMsg);

                if (ms == null)
                {
                    if (mLog.IsErrorEnabled)
                    {
                        mLog.Error(mTransport.GetLogKey() + "Failed to unpack message. Invalid Message Format. Xml field not present. ");
                    }
                }
                switch ( mSvcType ) 
                {
					case ServiceType.ReliableBroadcast:
					{
                        if (ReceivedSubscriptionEvent != null)
                        {
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(mTransport.GetLogKey() + "raising ReceivedSubscriptionEvent.");
                            }
                            SubscribeServiceEventArgs e = new SubscribeServiceEventArgs(ms);
                            ReceivedSubscriptionEvent(this, e);
                        }
                        else
                        {
                            throw new SystemException(mTransport.GetLogKey() + "Error during Response Message receipt. No listener configured - Blank response message. Subject = " + mSubj);
                        }
                        break;
                    }
                    case ServiceType.ReliableRequest:
                    {
                        if (ReceivedRequestEvent != null)
                        {
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(mTransport.GetLogKey() + "raising ReceivedRequestEvent.");
                            }
                            ResponseServiceEventArgs e = new ResponseServiceEventArgs(ms);
                            ReceivedRequestEvent(this, e);
                            // Null means the handler supplied no response. That case is thrown and
                            // then logged by the catch.
                            MemoryStream respMs = e.ResponseStream;
                            if (respMs == null)
                            {
                                throw new SystemException(mTransport.GetLogKey() + "Error during Response Message receipt. No listener configured - Blank response message. Subject = " + mSubj);
                            }
                            // The handler may leave Position at the end after writing, so
                            // rewinding lets InitMsg read the whole response.
                            respMs.Position = 0;
                            TIBCO.Rendezvous.Message respMsg = mMsgSvc.InitMsg(respMs);
                            respMsg.ReplySubject = tibMsg.ReplySubject;
                            // SendReply uses the original request message to address the reply.
                            mTransport.RvTransport.SendReply(respMsg, tibMsg);
                            if (mLog.IsInfoEnabled)
                            {
                                mLog.Info(mTransport.GetLogKey() + "Processed Request");
                            }
                        }
                        else
                        {
                            throw new SystemException(mTransport.GetLogKey() + "Error during Response Message receipt. No listener configured - Blank response message. Subject = " + mSubj);
                        }
                        break;
                    }
                }

            }
            catch (Exception exc)
            {
                if (mLog.IsErrorEnabled)
                {
                    mLog.Error(mTransport.GetLogKey() + "Error during OnMessageReceived processing", exc);
                }
            }
        }

		internal override void Activate()
		{
			if(mListener == null)
			{
                // The static dispatcher started by ReliableTransport.StartRendezvous drains the
                // default queue, so it delivers these messages. mTransport.RvTransport must
                // already exist; StartTransport creates it before activating listeners. A call
                // made while already active does nothing.
                mListener = new TIBCO.Rendezvous.Listener(TIBCO.Rendezvous.Environment.DefaultQueue, mTransport.RvTransport, mSubj, null);
				mListener.MessageReceived += mMsgDelegate;
				if( mLog.IsDebugEnabled )
				{
                    mLog.Debug(mTransport.GetLogKey() + "Listener activated");
				}
            }
        }
        internal override void Deactivate()
        {
            if (mListener != null)
            {
                // Unhook the delegate first so no callback reaches this instance while the native
                // listener is destroyed. Setting the field to null lets a later Activate build a
                // new one.
                mListener.MessageReceived -= mMsgDelegate;
                mListener.Destroy();
                mListener = null;
            }
            if (mLog.IsDebugEnabled)
            {
                mLog.Debug(mTransport.GetLogKey() + "Listener deactivated");
            }
        }

		/// <summary>
		/// Same as Deactivate; the instance can be activated again afterwards.
		/// </summary>
		internal override void Dispose()
		{
			Deactivate();
		}

		#endregion

    }
}
