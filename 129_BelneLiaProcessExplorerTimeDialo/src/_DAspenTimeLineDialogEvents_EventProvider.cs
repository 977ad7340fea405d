/*
 * Connects .NET handlers for the TimeChanged and Shutdown events to a COM connection point. The
 * constructor keeps the event source only through a weak reference. The first add runs Init, which
 * asks that source for the connection point with a fixed interface GUID and starts an empty sink
 * list. Each handler gets its own advised sink, tracked by its cookie. Removing the last sink, or
 * calling Dispose, unadvises and releases the connection point, all under a lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BelneLia.ProcessExplorer.TimeDialogs
{
	internal sealed class _DAspenTimeLineDialogEvents_EventProvider : _DAspenTimeLineDialogEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak so the provider does not keep the source alive; Init reads Target, so the source
		/// must still be reachable at the first add.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One sink helper per added handler, in add order; null before the first add and after the
		/// last remove or Dispose.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid guid = new Guid(new byte[]
			{
				64,
				72,
				46,
				31,
				212,
				120,
				210,
				17,
				190,
				45,
				0,
				128,
				95,
				113,
				5,
				112
			});
			((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public void add_TimeChanged(_DAspenTimeLineDialogEvents_TimeChangedEventHandler A_1)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// A new sink per call, so adding the same delegate twice advises twice and needs
				// two removes.
				_DAspenTimeLineDialogEvents_SinkHelper anotheradd_TimeChangedelegate = new _DAspenTimeLineDialogEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(anotheradd_TimeChangedelegate, out cookie);
				anotheradd_TimeChangedelegate.m_dwCookie = cookie;
				anotheradd_TimeChangedelegate.m_TimeChangedDelegate = A_1;
				this.m_aEventSinkHelpers.Add(anotheradd_TimeChangedelegate);
			}
		}

		public void remove_TimeChanged(_DAspenTimeLineDialogEvents_TimeChangedEventHandler A_1)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// num is read before RemoveAt, so num == 1 means the list just emptied; with
					// three handlers, one remove keeps the connection point, and only the final
					// one releases it and resets both fields so the next add calls Init again.
					int num = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < num; i++)
					{
						_DAspenTimeLineDialogEvents_SinkHelper anotheradd_TimeChangedelegate = (_DAspenTimeLineDialogEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						_DAspenTimeLineDialogEvents_TimeChangedEventHandler TimeChangedDelegate;
						// Delegate equality compares target and method; only the first match is
						// removed, and a handler never added changes nothing.
						if ((TimeChangedDelegate = anotheradd_TimeChangedelegate.m_TimeChangedDelegate) != null && TimeChangedDelegate.Equals(A_1))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(anotheradd_TimeChangedelegate.m_dwCookie);
							if (num == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public void add_Shutdown(_DAspenTimeLineDialogEvents_ShutdownEventHandler A_1)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DAspenTimeLineDialogEvents_SinkHelper anotheradd_TimeChangedelegate = new _DAspenTimeLineDialogEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(anotheradd_TimeChangedelegate, out cookie);
				anotheradd_TimeChangedelegate.m_dwCookie = cookie;
				anotheradd_TimeChangedelegate.m_ShutdownDelegate = A_1;
				this.m_aEventSinkHelpers.Add(anotheradd_TimeChangedelegate);
			}
		}

		public void remove_Shutdown(_DAspenTimeLineDialogEvents_ShutdownEventHandler A_1)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int num = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < num; i++)
					{
						_DAspenTimeLineDialogEvents_SinkHelper anotheradd_TimeChangedelegate = (_DAspenTimeLineDialogEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						_DAspenTimeLineDialogEvents_ShutdownEventHandler ShutdownDelegate;
						// Matches only Shutdown delegates, so sinks holding a TimeChanged handler
						// are skipped.
						if ((ShutdownDelegate = anotheradd_TimeChangedelegate.m_ShutdownDelegate) != null && ShutdownDelegate.Equals(A_1))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(anotheradd_TimeChangedelegate.m_dwCookie);
							if (num == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		event _DAspenTimeLineDialogEvents_TimeChangedEventHandler _DAspenTimeLineDialogEvents_Event.TimeChanged { add { add_TimeChanged(value); } remove { remove_TimeChanged(value); } }

		event _DAspenTimeLineDialogEvents_ShutdownEventHandler _DAspenTimeLineDialogEvents_Event.Shutdown { add { add_Shutdown(value); } remove { remove_Shutdown(value); } }

		public _DAspenTimeLineDialogEvents_EventProvider(object A_1)
		{
			// The cast throws InvalidCastException if the object is not a connection point
			// container.
			this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
		}

		public void Dispose()
		{
			lock (this)
			{
				// With no handlers registered nothing is released, so a second Dispose does no
				// further work.
				if (this.m_ConnectionPoint != null)
				{
					foreach (_DAspenTimeLineDialogEvents_SinkHelper helper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}
}
