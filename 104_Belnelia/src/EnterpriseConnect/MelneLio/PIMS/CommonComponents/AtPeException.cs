using System;
using System.Diagnostics;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents
{
	/// <summary>
	/// An error of the PIMS adapter. It is reported to the trace as soon as it is built, so callers
	/// that only construct it (DEBUG entries) still leave a record; callers that throw it get the
	/// message text as Message.
	/// </summary>
	[Serializable]
	public class AtPeException : ApplicationException
	{
		public AtPeException(string ErrorCode, string Level, string Severity, string Component, string ClassName, string Method, string Text, DateTime Time)
			: base(Text)
		{
			this.ErrorCode = ErrorCode;
			this.Level = Level;
			this.Severity = Severity;
			Trace.WriteLine(string.Format("{0:s} {1} [{2}/{3}] {4}.{5}.{6}: {7}", Time, ErrorCode, Severity, Level, Component, ClassName, Method, Text));
		}

		public string ErrorCode { get; private set; }

		public string Level { get; private set; }

		public string Severity { get; private set; }
	}
}
