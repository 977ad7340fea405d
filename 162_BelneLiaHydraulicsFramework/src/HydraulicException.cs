/*
 * Application exception for hydraulic failures that carries a numeric error code alongside the
 * message and optional inner exception. Every constructor sets the code to 1000 except the one
 * taking a message and a code, which stores the given number.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Zusammenfassung für HydraulicException.
	/// </summary>
	[ComVisible(false)]
	public class HydraulicException : System.ApplicationException, IHydraulicException
	{
		protected uint mErrorNumber;
	
		public HydraulicException():base("Hydraulic Exception")
		{
			mErrorNumber = 1000; // Set default error number
		}
	
		public HydraulicException(System.Exception ex) : base ("Hydraulic Exception", ex)
		{
			mErrorNumber = 1000; // Set default error number
		}
		public HydraulicException(string errorMessage, System.Exception ex) : base (errorMessage, ex)
		{
			mErrorNumber = 1000;
		}
		
		public HydraulicException(string Message):base(Message)
		{
			mErrorNumber = 1000; // Set default error number
		}
	
		public HydraulicException(string Message, uint InitErrorNumber):base(Message)
		{
			mErrorNumber= InitErrorNumber;
		}
	
		/// <summary>
		/// Read-only, so the code can only be chosen at construction.
		/// </summary>
		public uint ErrorNumber
		{
			get {return mErrorNumber;}
		}
	}

}
