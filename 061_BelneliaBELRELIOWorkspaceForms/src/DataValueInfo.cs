using System;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// The last samples and errors received for one data value; updated in place on each update.
	/// </summary>
	public class DataValueInfo
	{
		private readonly int id;

		public DataValueInfo(int id, ISample[] samples, IErrorLogEntry[] errorLogs)
		{
			this.id = id;
			this.Samples = samples;
			this.ErrorLogs = errorLogs;
		}

		public int ID
		{
			get { return id; }
		}

		public ISample[] Samples { get; set; }
		public IErrorLogEntry[] ErrorLogs { get; set; }
	}
}
