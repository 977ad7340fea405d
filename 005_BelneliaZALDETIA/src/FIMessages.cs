/*
 * Wraps a native message-list handle in a disposable object whose accessors each call
 * CheckMessages and then read one field of the message at the given index. The handle is
 * registered with ASNDocument on construction and released on disposal or finalization; afterwards
 * every accessor throws InvalidOperationException.
 */
using System;
using System.Runtime.InteropServices;

namespace Belnelia.ZALDETIA
{
	internal class FIMessages: IDisposable
	{
		#region DLL Imports
		//get the number of messages
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FISNumberOfMessages(uint pmsgs);
		//get the ith message status
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FISGetMsgSeverity(uint pmsgs, Int32 number);
		//get the ith message number
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FISGetMsgNumber(uint pmsgs, Int32 number);
		//get the message subsystem
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FISGetMsgSystem(uint pmsgs, Int32 number);
		//get the length of the message text
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern Int32 FISMessageLength(uint pmsgs, Int32 number);
		//get the message text
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FISGetMessage(uint pmsgs, Int32 number,
			[MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder stb);
		//release resources associated with FIMessages
		[DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
		private static extern void FISDeleteMessage(uint pmsgs);
		#endregion
		#region private members
		/// <summary>
		/// Native handle. It is zero after disposal, and CheckMessages then rejects all calls.
		/// </summary>
		private uint mMessages;
		/// <summary>
		/// Document number paired with mMessages when validating or removing the reference.
		/// </summary>
		private Int32 mDocNumber;
		#endregion

		/// <summary>
		/// Registers the handle with the document as a Messages reference.
		/// </summary>
		public FIMessages(uint messages)
		{
			mDocNumber = ASNDocument.AddCOMReference(messages, ASNReferenceType.Messages);
			mMessages = messages;
		}

		//destructor
		~FIMessages()
		{
			Dispose(false);
		}
		/// <summary>
		/// The zero check makes repeated disposal skip the reference release.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (mMessages != 0)
			{
				ASNDocument.RemoveCOMReference(mDocNumber, mMessages);
				mMessages = 0;
			}
			if (disposing)
				System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Throws after disposal, or when the document no longer validates the handle under
		/// mDocNumber.
		/// </summary>
		private void CheckMessages()
		{
			if (mMessages == 0)
			{
				throw new System.InvalidOperationException();
			}
			if (!ASNDocument.ValidateCOMReference(mDocNumber, mMessages))
			{
				throw new System.InvalidOperationException();
			}
		}
		//no of messages
		public Int32 Count
		{
			get
			{
				CheckMessages();
				return FISNumberOfMessages(mMessages);
			}
		}

		public MessageSeverity GetSeverity(Int32 index)
		{
			CheckMessages();
			// Casts the raw native value to MessageSeverity without range checking.
			return ((MessageSeverity)FISGetMsgSeverity(mMessages, index));
		}

		public Int32 GetNumber(Int32 index)
		{
			CheckMessages();
			return FISGetMsgNumber(mMessages, index);
		}

		public Int32 GetSystem(Int32 index)
		{
			CheckMessages();
			return FISGetMsgSystem(mMessages, index);
		}
		/// <summary>
		/// The index is passed straight to native code; no bounds check against Count is made here.
		/// </summary>
		public string GetText(Int32 index)
		{
			CheckMessages();
			// Reserves extra room beyond the reported length. For example, a length of 10 gives
			// size 11 and a builder capacity of 12.
			Int32 size = FISMessageLength(mMessages, index) + 1;
			System.Text.StringBuilder txt = new System.Text.StringBuilder(size+1);
			FISGetMessage(mMessages, index, txt);
			return (txt.ToString());
		}
		#region IDisposable
		//implement IDisposable
		public void Dispose() 
		{
			// Public here, unlike FICollection, so it can be called without casting to
			// IDisposable.
			Dispose(true);
		}
		#endregion
	}
}
