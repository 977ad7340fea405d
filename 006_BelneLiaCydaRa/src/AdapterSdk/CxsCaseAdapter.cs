using System;
using System.IO;

namespace BelneLia.CydaRa.AdapterSdk
{
	/// <summary>
	/// Base class for case adapters: holds the traits that created the adapter and the case path,
	/// and implements closing, disposing and saving to a byte array on top of the members that a
	/// derived adapter supplies. It is marshalled by reference so a remote service can hand it out.
	/// </summary>
	public abstract class CxsCaseAdapter : MarshalByRefObject, ICxsCaseAdapter
	{
		protected CxsCaseAdapter(CxsCaseAdapterTraits adapterTraits)
		{
			AdapterTraits = adapterTraits;
		}

		public CxsCaseAdapterTraits AdapterTraits { get; private set; }

		/// <summary>
		/// True while the adapter holds the running case.
		/// </summary>
		protected abstract bool IsBound { get; }

		/// <summary>
		/// Releases the running case; derived adapters drop their connections and then call the base.
		/// </summary>
		protected virtual void Shutdown()
		{
		}

		protected virtual bool CanKillCase
		{
			get { return false; }
		}

		/// <summary>
		/// Waits up to maxWaitTime milliseconds for the case to exit, killing it when it does not;
		/// returns whether it went.
		/// </summary>
		protected virtual bool WaitForExitOrKillCase(int maxWaitTime)
		{
			return true;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				CloseCase(0);
			}
		}

		#region ICxsCaseAdapter Members

		public virtual bool IsRemote
		{
			get { return false; }
		}

		public abstract string ApplicationVersion { get; }

		public string WorkingDirectory { get; set; }

		public string FullCasePath { get; protected set; }

		public string CasePath
		{
			get { return FullCasePath; }
		}

		public bool IsClosed
		{
			get { return !IsBound; }
		}

		/// <summary>
		/// Shuts the case down; unless the adapter only detaches, a positive timeout waits that long
		/// for the case to exit before it is killed.
		/// </summary>
		public bool CloseCase(int timeoutBeforeKill)
		{
			if (!IsBound)
			{
				return true;
			}
			Shutdown();
			if (DetachOnClose || timeoutBeforeKill <= 0 || !CanKillCase)
			{
				return true;
			}
			return WaitForExitOrKillCase(timeoutBeforeKill);
		}

		public bool DetachOnClose { get; set; }

		public abstract object InvokeAction(string nodePath, string action, params object[] args);

		public abstract object[] BatchGet(CxsBatchRequestData requests);

		public abstract void BatchSet(CxsBatchRequestData requests);

		/// <summary>
		/// One value: path, attribute and units (for actions the units carry the action name).
		/// </summary>
		public object BatchGet(string path, string attribute, string units)
		{
			CxsBatchRequestData requests = new CxsBatchRequestData();
			requests.AddRequest(path, attribute, units);
			object[] values = BatchGet(requests);
			return (values == null || values.Length == 0) ? null : values[0];
		}

		public virtual void KillCase()
		{
			Shutdown();
		}

		public abstract void Save();

		public abstract void SaveAs(string filePath);

		public virtual void SaveCopyAs(string filePath)
		{
			throw new CxsException("This case cannot be saved as a copy");
		}

		public virtual bool CanSaveCopyAs
		{
			get { return false; }
		}

		/// <summary>
		/// Saves a copy (or the case itself when no copy can be made) and returns the file's bytes.
		/// </summary>
		public virtual byte[] SaveAndCopyToByteArray()
		{
			if (!CanSaveCopyAs)
			{
				Save();
				return File.ReadAllBytes(FullCasePath);
			}
			string copyPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Path.GetExtension(FullCasePath));
			try
			{
				SaveCopyAs(copyPath);
				return File.ReadAllBytes(copyPath);
			}
			finally
			{
				if (File.Exists(copyPath))
				{
					File.Delete(copyPath);
				}
			}
		}

		public virtual string[] ConvertMonikersToPaths(string[] monikers)
		{
			throw new CxsException("The case does not convert monikers");
		}

		public virtual CxsHistoryData GetHistory(string[] paths, string[] units, string timeUnits, double startTime,
		                                        double endTime, double interval)
		{
			throw new CxsException("The case keeps no history");
		}

		public virtual CxsHistoryData GetMostRecentHistory(string[] paths, string[] units, string timeUnits,
		                                                  double interval, int numberOfTimePoints)
		{
			throw new CxsException("The case keeps no history");
		}

		public virtual object GetAutomationProperty(string propertyName, params object[] args)
		{
			throw new CxsException("The case has no automation property " + propertyName);
		}

		public virtual void SetAutomationProperty(string propertyName, object value, params object[] args)
		{
			throw new CxsException("The case has no automation property " + propertyName);
		}

		public virtual object[] ExecuteVBScript(string script, object[] inputs)
		{
			throw new CxsException("The case does not run scripts");
		}

		public virtual void ResetMessageFilters(CxsMessageFilterSpec[] filters)
		{
		}

		public virtual void ConnectMessageSink(CxsCaseMessageSink messageSink)
		{
		}

		public virtual void DisconnectMessageSink()
		{
		}

		#endregion
	}
}
