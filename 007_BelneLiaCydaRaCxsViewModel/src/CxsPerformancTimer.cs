/*
 * Keeps per-section call counts and elapsed milliseconds in static dictionaries that all instances
 * share, timed against one process-wide stopwatch. Setting Running starts that stopwatch on first
 * use. Each instance built while running counts a hit and records its start offset, and Stop or
 * Dispose adds the time since then to the section total. Report writes the totals to a log file,
 * and Reset clears them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Use this class as follows:
	/// using( new CxsPerformancTimer("Section") )
	/// {
	///     Do something
	/// }
	/// 
	/// Running this example logs the time required to do something
	/// </summary>    
	public class CxsPerformancTimer : IDisposable
	{
		/// <summary>
		/// Keys are lower-cased section names, so "Load" and "LOAD" share one entry; values are
		/// total milliseconds over all stopped timers.
		/// </summary>
		private static Dictionary<string, double> elapsed = new Dictionary<string, double>();
		private static Dictionary<string, int> hits = new Dictionary<string, int>();
		private static Stopwatch sw = null;
		private static bool _running = false;
		private string _section = "unspecificed";
		private TimeSpan? _start = null;

		public static string Logfile { get; set; }

		public static void Reset()
		{
			CxsPerformancTimer.elapsed.Clear();
			CxsPerformancTimer.hits.Clear();
		}

		public static bool Running
		{
			get
			{
				return _running;
			}
			set
			{
				// The stopwatch is created and started only on the first assignment, whether true
				// or false, and is never stopped, so every start is an offset from that moment.
				if (sw == null)
				{
					sw = new Stopwatch();
					sw.Start();
				}
				_running = value;
			}
		}

		public static void Report()
		{
			// With no Logfile set, the default name is a relative path, so it resolves against the
			// current directory.
			string logfile = Logfile == null ? "CxsPerformancTimer.log" : Logfile; 

			try
			{
				TextWriter tw = new StreamWriter(logfile);
				tw.WriteLine(string.Format("Performace Timer log: {0} {1}", DateTime.Now.ToLongDateString(),
					DateTime.Now.ToLongTimeString()));
				foreach (string s in CxsPerformancTimer.elapsed.Keys)
				{
					if (CxsPerformancTimer.hits.ContainsKey(s))
					{
						tw.WriteLine(string.Format("{0}: hits {1} total {2}", s, CxsPerformancTimer.hits[s].ToString(),
							CxsPerformancTimer.elapsed[s].ToString()));
					}
				}
				tw.Flush();
				tw.Close();
			}
			catch (Exception)
			{
			}
		}

		public CxsPerformancTimer(string section)
		{
			if (!Running)
			{
				// Returning here leaves _start null, so the later Stop adds nothing even if
				// Running is switched on in between.
				return;
			}

			if (section != null)
			{
				_section = section;
			}

			if (!CxsPerformancTimer.elapsed.ContainsKey(_section.ToLower()))
			{
				CxsPerformancTimer.elapsed.Add(_section.ToLower(), 0.0);
			}

			if (!CxsPerformancTimer.hits.ContainsKey(_section.ToLower()))
			{
				CxsPerformancTimer.hits.Add(_section.ToLower(), 0);
			}

			// The hit is counted when the timer starts, not when it stops, so a timer that is
			// never stopped still adds to hits.
			CxsPerformancTimer.hits[_section.ToLower()] = CxsPerformancTimer.hits[_section.ToLower()] + 1;
			_start = CxsPerformancTimer.sw.Elapsed;
		}

		public void Stop()
		{
			if (!Running)
			{
				return;
			}

			if (!_start.HasValue)
			{
				return;
			}

			// Example: two timers on "Load" lasting 3 ms and 5 ms leave hits 2 and total 8.
			double elapsed = (CxsPerformancTimer.sw.Elapsed - _start).Value.TotalMilliseconds;
			double prior;
			CxsPerformancTimer.elapsed.TryGetValue(_section.ToLower(), out prior);
			CxsPerformancTimer.elapsed[_section.ToLower()] = prior + elapsed;
			// Clearing the start means a second Stop, such as Dispose after an explicit Stop, adds
			// nothing.
			_start = null;
		}

		public void Dispose()
		{
			Stop();
		}
	}
}
