using System;
using System.Collections;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Samples to be written for one dynamic data definition, with the errors met writing them.
	/// </summary>
	public class DataValueWriter : IDataValueWriter
	{
		private readonly IDataDefinition dataDefinition;
		private readonly ArrayList samples = new ArrayList();
		private readonly ArrayList errorLog = new ArrayList();

		public DataValueWriter(IDataDefinition dataDefinition)
		{
			this.dataDefinition = dataDefinition;
		}

		public IDataDefinition DataDefinition
		{
			get { return dataDefinition; }
		}

		public ISample[] Samples
		{
			get { return (ISample[])samples.ToArray(typeof(ISample)); }
		}

		/// <summary>Errors met writing the samples, oldest first.</summary>
		public IErrorLogEntry[] ErrorLog
		{
			get { return (IErrorLogEntry[])errorLog.ToArray(typeof(IErrorLogEntry)); }
		}

		public void AddSample(DateTime valueTime, QualityType quality, object sampleValue)
		{
			samples.Add(new Sample(valueTime, quality, sampleValue));
		}

		public void ClearErrorLogs()
		{
			errorLog.Clear();
		}

		public void AddErrorLogEntry(IErrorLogEntry errorLogEntry)
		{
			errorLog.Add(errorLogEntry);
		}
	}
}
