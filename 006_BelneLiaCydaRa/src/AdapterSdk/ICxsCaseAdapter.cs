/*
 * Declares the operations a client performs on one open simulator case: closing or killing it,
 * saving it in place, to a new path, as a copy or into a byte array, reading and writing values in
 * batches, invoking node actions, reading time histories and routing messages to a sink. It
 * extends IDisposable, so callers dispose each adapter when finished.
 */
using System;
using BelneLia.CydaRa;

namespace BelneLia.CydaRa.AdapterSdk
{
	public interface ICxsCaseAdapter : IDisposable
	{
		bool IsRemote { get; }
		string ApplicationVersion { get; }
		string WorkingDirectory { get; set; }
		string CasePath { get; }
		bool IsClosed { get; }
		bool CloseCase(int timeoutBeforeKill);
		bool DetachOnClose { get; set; }
		object InvokeAction(string nodePath, string action, params object[] args);
		object[] BatchGet(CxsBatchRequestData requests);
		void BatchSet(CxsBatchRequestData requests);
		void KillCase();
		void Save();
		void SaveAs(string filePath);
		void SaveCopyAs(string filePath);
		bool CanSaveCopyAs { get; }
		byte[] SaveAndCopyToByteArray();
		string[] ConvertMonikersToPaths(string[] monikers);
		CxsHistoryData GetHistory(string[] paths, string[] units, string timeUnits, double startTime,
													  double endTime, double interval);
		/// <summary>
		/// Unlike GetHistory, this overload takes a number of time points instead of a start and
		/// end time.
		/// </summary>
		CxsHistoryData GetMostRecentHistory(string[] paths, string[] units, string timeUnits,
		                                    double interval, int numberOfTimePoints);
		object GetAutomationProperty(string propertyName, params object[] args);
		void SetAutomationProperty(string propertyName, object value, params object[] args);
		object[] ExecuteVBScript(string script, object[] inputs);
		void ResetMessageFilters(CxsMessageFilterSpec[] filters);
		void ConnectMessageSink(CxsCaseMessageSink messageSink);
		void DisconnectMessageSink();
	} // public interface ICxsCaseAdapter : System.IDisposable
} // namespace BelneLia.CydaRa.AdapterSdk
