/*
 * Reports the outcome of a dynamic value write request: whether some values were written, a status
 * text and the errors for individual values. The constructor copies an untyped error collection
 * into a typed array, and the interface property exposes that array.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using System.Collections;

namespace Belnelia.BELRELIO.Services
{
	[CLSCompliant(false)]
	public class DynamicValueWriteStatus: IDynamicValueWriteStatus
	{
		public bool someValuesWritten;
		public string requestStatus = string.Empty;
		public DynamicValueWriteError[] dynamicValueWriteError;
		
		public DynamicValueWriteStatus()
		{
		}

		/// <summary>
		/// Each element of errorList must be a DynamicValueWriteError, or the foreach cast throws
		/// InvalidCastException. A null errorList leaves the array null; an empty list gives a
		/// zero-length array.
		/// </summary>
		public DynamicValueWriteStatus(bool someValuesWritten, ICollection errorList, string requestStatus)
		{
			this.someValuesWritten = someValuesWritten;
			this.requestStatus = requestStatus;
			if (errorList != null) 
			{
				int i = 0;

				this.dynamicValueWriteError = new DynamicValueWriteError[errorList.Count];
				foreach (DynamicValueWriteError dynValueWriteError in errorList)
				{
					this.dynamicValueWriteError[i ++] = dynValueWriteError;
				}
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public bool SomeValuesWritten { get { return someValuesWritten;}}

		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public string RequestStatus
 {
			get {
				return requestStatus;
			}
		}
		
		
		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public IDynamicValueWriteError[] DynamicValueWriteErrors
		{
			get 
			{ 
				// The typed array is returned as is through array covariance; no copy is made.
				IDynamicValueWriteError[] ret = this.dynamicValueWriteError;

				return ret;
			}
		}

	}
}
