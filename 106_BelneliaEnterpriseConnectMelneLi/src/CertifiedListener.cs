/*
 * Wraps a TIBCO Rendezvous certified-messaging listener that receives messages on one subject and
 * passes their unpacked XML body to one registered handler, either as a subscription notification
 * or as a request that must produce a reply. The constructor overload used fixes the mode.
 * Activate creates the CMListener with explicit confirmation, and OnCmMessageReceived confirms a
 * message only after the handler finishes without error. Deactivate detaches the handler and
 * destroys the CMListener, so a later Activate builds a fresh one. CertifiedTransport creates
 * these listeners, keeps them in its tables, and activates and deactivates them.
 */
using System;
using TIBCO.Rendezvous;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv
{
	internal class CertifiedListener : Listener
	{
		/// <summary>
		/// Set by the constructor overload; OnCmMessageReceived switches on it to pick which event
		/// to raise and whether a reply is sent.
		/// </summary>
		public ServiceType mSvcType;
		/// <summary>
		/// Null until Activate and again after Deactivate, and IsActivated reports exactly that.
		/// </summary>
		private CMListener mCmListener	= null;
		private CertifiedTransport mTransport;
		/// <summary>
		/// Used both to unpack incoming messages and to build reply messages.
		/// </summary>
		private MessageService mMsgSvc = new MessageService();
		private string mSubj	= "";
		/// <summary>
		/// Kept in a field so that Deactivate removes the same delegate instance that Activate
		/// added.
		/// </summary>
		private MessageReceivedEventHandler mCmMsgDelegate;

		public event SubscriptionEvent ReceivedSubscriptionEvent;
		public event RequestEvent ReceivedRequestEvent;
	
		// Create a Subscribe Listener
		internal CertifiedListener(CertifiedTransport MsgTransport,
			string Subject,SubscriptionEvent Event):base()
		{
			try
			{
				mTransport		= MsgTransport;
				mSubj			= Subject;
				// Only the subscription event is set here, so ReceivedRequestEvent stays null for
				// a listener built this way.
				ReceivedSubscriptionEvent =	 new SubscriptionEvent(Event);
				mSvcType		= ServiceType.Subscribe;
				mCmMsgDelegate	= new MessageReceivedEventHandler(OnCmMessageReceived);
				if(mLog.IsInfoEnabled)
					mLog.Info(MsgTransport.GetLogKey() + "Certified Rv Listener created.");
			}
			catch(Exception e)
			{
				if(mLog.IsErrorEnabled)
					mLog.Info(MsgTransport.GetLogKey() + "Failed to create Certified Rv Listener.");
				throw new SystemException("Failed to create Certified Listener.",e);
			}
		}

		// Create a Response Listener
		internal CertifiedListener(CertifiedTransport MsgTransport, string
			Subject, RequestEvent Event):base()
		{
			try
			{
				mTransport		= MsgTransport;
				mSubj			= Subject;
				// The request handler is expected to leave a reply stream in the event args it
				// receives; OnCmMessageReceived sends it back.
				ReceivedRequestEvent = new RequestEvent(Event);
				mSvcType		= ServiceType.Response;
				mCmMsgDelegate		= new MessageReceivedEventHandler(OnCmMessageReceived);
				if(mLog.IsInfoEnabled)
					mLog.Info(MsgTransport.GetLogKey() + "Certified Rv Listener created.");
			}
			catch(Exception e)
			{
				if(mLog.IsErrorEnabled)
					mLog.Info(MsgTransport.GetLogKey() + "Failed to create Certified Rv Listener.");
				throw new SystemException("Failed to create Certified Listener.",e);
			}
		}

		internal override bool IsActivated
		{
			get
			{
				if(mCmListener == null)
					return false;
				else
					return true;
			}
		}

		/// <summary>
		/// Called for each certified message on the subject. Every exception, including the ones
		/// thrown below for a missing handler or a missing reply, is caught at the end and only
		/// logged. In that case ConfirmMessage is not reached and the message stays unconfirmed.
		/// </summary>
		internal void OnCmMessageReceived(Object Listener, 
			MessageReceivedEventArgs messageReceivedEventArgs)
		{
			try
			{
				if(mLog.IsDebugEnabled)
					mLog.Debug(mTransport.GetLogKey() +
						"Listener: Begin Message received. subject: " + mSubj);
				System.IO.MemoryStream ms;
				Message m = messageReceivedEventArgs.Message;
				ms = mMsgSvc.UnpackMsg(m);
				// When unpacking fails, this is only logged, and the null stream is still handed
				// to the handler below.
				if(ms == null && mLog.IsErrorEnabled)
					mLog.Error(mTransport.GetLogKey() +
						"Failed to unpack message. Invalid Message Format. Xml field not present. ");
				switch(mSvcType)
				{
					case ServiceType.Subscribe:
						if(ReceivedSubscriptionEvent!=null)
						{
							if(mLog.IsDebugEnabled)
								mLog.Debug(mTransport.GetLogKey() + "raising ReceivedSubscriptionEvent.");
							SubscribeServiceEventArgs subArgs = new SubscribeServiceEventArgs(ms);
							ReceivedSubscriptionEvent(this,subArgs);
							// Confirmation comes after the handler returns, so if the handler
							// throws, this message is not confirmed.
							mCmListener.ConfirmMessage(m);
						}
						else
						{
							throw new SystemException(mTransport.GetLogKey() +
								"Error during Response Message receipt. No listener configured - Blank response message. Subject = " + mSubj);
						} // End Request if
						break;
					case ServiceType.Response:
						if(ReceivedRequestEvent!=null)
						{
							if(mLog.IsDebugEnabled)
								mLog.Debug(mTransport.GetLogKey() + "raising ReceivedRequestEvent.");
							ResponseServiceEventArgs rspArgs = new ResponseServiceEventArgs(ms);
							ReceivedRequestEvent(this,rspArgs);
							// The handler gives its answer by setting ResponseStream on the args
							// it was passed.
							System.IO.MemoryStream oms = rspArgs.ResponseStream;
							if(oms!=null )
							{
								oms.Position = 0;
								Message om = mMsgSvc.InitMsg(oms);
								// The reply keeps the request's reply subject, and SendReply sends
								// om as the answer to m.
								om.ReplySubject = m.ReplySubject;
								mTransport.CmTransport.SendReply(om,m);
							}
							else
							{
								// A request handler that leaves no stream produces no reply, and
								// this throw also skips confirmation.
								throw new SystemException(mTransport.GetLogKey() +
									"Error during Response Message receipt. No listener configured - Blank response message. Subject = " + mSubj);
							}
							mCmListener.ConfirmMessage(m);
							if(mLog.IsInfoEnabled)
								mLog.Info(mTransport.GetLogKey() + "Processed Request");
						}
						else
						{	// No receive request event registered. Issue a error message
							throw new SystemException(mTransport.GetLogKey() +
								"Error during Response Message receipt. No listener configured - Blank response message. Subject = " + mSubj);
						} // End Request if
						break;
					default:
						break;
				} //End Switch
			}
			catch(Exception e)
			{
				if(mLog.IsErrorEnabled)
					mLog.Error(mTransport.GetLogKey() +
						"Error during OnMessageReceived processing",e);
			}
		}

		internal override void Activate()
		{
			if(mCmListener == null)
			{	// Ensure duplicate activations are trapped.
				// Uses the library's default queue and the CM transport, which must already exist,
				// so activation only works after StartTransport has created it.
				mCmListener	= new CMListener(TIBCO.Rendezvous.Environment.DefaultQueue, 
					mTransport.CmTransport, mSubj, null);
				mCmListener.MessageReceived += mCmMsgDelegate;
				// With explicit confirmation the library does not confirm on return from the
				// callback, so OnCmMessageReceived calls ConfirmMessage itself.
				mCmListener.SetExplicitConfirmation();
				if(mLog.IsDebugEnabled)
					mLog.Debug(mTransport.GetLogKey() + "Listener activated");
			}
		}

		internal override void Deactivate()
		{
			if(mCmListener!=null)
			{
				// The delegate is removed before Destroy so that no further callbacks reach this
				// object.
				mCmListener.MessageReceived -= mCmMsgDelegate;
				mCmListener.Destroy(false);	//destroy listener but do NOT cancel cm
				// Clearing the field makes IsActivated report false and lets a later Activate
				// create a new listener.
				mCmListener = null;
			}
			if(mLog.IsDebugEnabled)
				mLog.Debug(mTransport.GetLogKey() + "Listener deactivated");
		}

		/// <summary>
		/// Disposal only deactivates; the transport and subject are kept.
		/// </summary>
		internal override void Dispose()
		{
			Deactivate();
		}

	}
}
