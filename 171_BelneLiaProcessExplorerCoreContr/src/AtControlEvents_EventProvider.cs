#pragma warning disable 1591

namespace BelneLia.ProcessExplorer.CoreControls
{

using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Collections;
using BelneLia.ProcessExplorer.CoreControls;

[ComVisible(false)]
internal sealed class _DAt_controlEvents_EventProvider :_DAt_controlEvents_Event, IDisposable
{
    /// <summary>
    /// Weak, so the provider does not keep the container alive; it is only dereferenced in Init.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Sink helpers in subscription order, one per added handler. Null before the first add and
    /// again after the last removal.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// A null value here tells the add methods that Init must run first.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Adding the same handler twice creates two helpers with two cookies, so it must be removed
    /// twice.
    /// </summary>
    public void add_ControlEvent(_DAt_controlEvents_ControlEventEventHandler A_1)
    {
        _DAt_controlEvents_SinkHelper tmp_SinkHelper;
        int tmp_Cookie;
        Monitor.Enter(this);
        try
        {
           
            // Init creates both the connection point and the list, so the list is never null past
            // this line.
            if (m_ConnectionPoint==null) Init();
            tmp_SinkHelper = new _DAt_controlEvents_SinkHelper();
            tmp_Cookie = 0;
            // If Advise throws, the helper is never added to the list and the finally block still
            // releases the lock.
            m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
            // The cookie is kept on the helper because Unadvise needs it to detach this exact sink
            // later.
            tmp_SinkHelper.m_dwCookie = tmp_Cookie;
            tmp_SinkHelper.m_ControlEventDelegate = A_1;
            m_aEventSinkHelpers.Add(tmp_SinkHelper);

        }
        finally
        {
            Monitor.Exit(this);
        }

    }

    /// <summary>
    /// Does nothing if nothing was ever subscribed (list is null) or if no helper's delegate equals
    /// A_1. Only the first match is removed.
    /// </summary>
    public void remove_ControlEvent(_DAt_controlEvents_ControlEventEventHandler A_1)
    {
        int i;
        int tmp_Cookie;
        _DAt_controlEvents_SinkHelper tmp_SinkHelper;

        Monitor.Enter(this);
        try
        {            

            if (m_aEventSinkHelpers!=null)
            {
                // The count is read before RemoveAt and is compared against 1 below. With 3
                // helpers, removing one leaves 2 and the connection point stays. With 1, the list
                // is now empty and everything is released.
                tmp_Cookie = m_aEventSinkHelpers.Count;
                i=0;
                while(i<tmp_Cookie)
                {
                    tmp_SinkHelper = (_DAt_controlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Matching uses delegate Equals, so an equal delegate instance removes the
                    // subscription too.
                    if ((tmp_SinkHelper.m_ControlEventDelegate != null) && tmp_SinkHelper.m_ControlEventDelegate.Equals(A_1))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Other helpers are still advised on this connection point, so it has to
                        // stay alive.
                        if (tmp_Cookie>1) break;
                        // Last sink gone: release the COM connection point and clear both fields,
                        // so a later add sees null and calls Init again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint=null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    else
                    {
                        i=i+1;
                    }
                }
            }   

       }
        finally
        {
           Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Explicit interface event that sends += and -= through the add and remove methods, which hold
    /// the lock.
    /// </summary>
    event _DAt_controlEvents_ControlEventEventHandler _DAt_controlEvents_Event.ControlEvent { add { add_ControlEvent(value); } remove { remove_ControlEvent(value); } }

    /// <summary>
    /// The cast throws InvalidCastException right away if A_1 does not implement
    /// IConnectionPointContainer.
    /// </summary>
    public _DAt_controlEvents_EventProvider(Object A_1)
    {
       m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
    }

    /// <summary>
    /// Runs only when Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~_DAt_controlEvents_EventProvider()
    {
       ReleaseSinks();
    }

    /// <summary>
    /// Unadvises every cookie still in the list, then releases the connection point. A null list
    /// means there is nothing to release.
    /// </summary>
    private void ReleaseSinks()
    {
       {
	      Monitor.Enter(this);
	      try
	      {
		    if (m_aEventSinkHelpers!=null)
		    { 
		      int tmp_Count;
		      int i;
		      _DAt_controlEvents_SinkHelper tmp_SinkHelper;

				tmp_Count = m_aEventSinkHelpers.Count;
				for (i=0; i<tmp_Count; i++)
				{
					tmp_SinkHelper = (_DAt_controlEvents_SinkHelper)m_aEventSinkHelpers[i];
					m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
				}

				Marshal.ReleaseComObject(m_ConnectionPoint);
		    }
	      }
	      finally
	      {
		    Monitor.Exit(this);
	      }
 
       }
    }

    /// <summary>
    /// The 16-byte array builds the interface ID that the container is asked for.
    /// FindConnectionPoint returns the connection point for that ID, and a fresh empty list is
    /// created beside it.
    /// </summary>
    private void Init()
    {
       IConnectionPoint tmp_ConnectionPoint = null;
       Guid tmp_UID = new Guid(new byte[16] {226,126,224,197,77,153,208,17,145,188,0,96,151,57,174,232});

       ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmp_UID, out tmp_ConnectionPoint);
       m_ConnectionPoint = (IConnectionPoint)tmp_ConnectionPoint;
       m_aEventSinkHelpers  = new ArrayList();
    }

    /// <summary>
    /// SuppressFinalize stops the finalizer from running ReleaseSinks a second time.
    /// </summary>
    public void Dispose()
    {
        ReleaseSinks();
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Same pattern as the provider above, but three events (Added, Removed, Changed) share one
/// connection point and one list of helpers.
/// </summary>
[ComVisible(false)]
internal sealed class IAtTagListEvents_EventProvider :IAtTagListEvents_Event, IDisposable
{
    private WeakReference m_wkConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Each helper made here carries only the Added delegate; its other two delegate fields stay
    /// unset.
    /// </summary>
    public void add_Added(IAtTagListEvents_AddedEventHandler A_1)
    {
        IAtTagListEvents_SinkHelper tmp_SinkHelper;
        int tmp_Cookie;
        Monitor.Enter(this);
        try
        {           
            if (m_ConnectionPoint==null) Init();
            tmp_SinkHelper = new IAtTagListEvents_SinkHelper();
            tmp_Cookie = 0;
            m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
            tmp_SinkHelper.m_dwCookie = tmp_Cookie;
            tmp_SinkHelper.m_AddedDelegate = A_1;
            m_aEventSinkHelpers.Add(tmp_SinkHelper);

        }
        finally
        {
            Monitor.Exit(this);
        }

    }

    public void remove_Added(IAtTagListEvents_AddedEventHandler A_1)
    {
        int i;
        int tmp_Cookie;
        IAtTagListEvents_SinkHelper tmp_SinkHelper;

        Monitor.Enter(this);
        try
        {            

            if (m_aEventSinkHelpers!=null)
            {
                tmp_Cookie = m_aEventSinkHelpers.Count;
                i=0;
                while(i<tmp_Cookie)
                {
                    tmp_SinkHelper = (IAtTagListEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // The null check is needed because the list also holds helpers for Removed and
                    // Changed, whose Added field is null.
                    if ((tmp_SinkHelper.m_AddedDelegate != null) && tmp_SinkHelper.m_AddedDelegate.Equals(A_1))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // The count covers helpers of all three events, so the connection point is
                        // released only when the last handler of any event goes. With one Added
                        // and one Changed handler, removing Added sees 2 and breaks; removing
                        // Changed then sees 1 and releases.
                        if (tmp_Cookie>1) break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint=null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    else
                    {
                        i=i+1;
                    }
                }
            }   

       }
        finally
        {
           Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Same steps as add_Added, but the helper carries only the Removed delegate.
    /// </summary>
    public void add_Removed(IAtTagListEvents_RemovedEventHandler A_1)
    {
        IAtTagListEvents_SinkHelper tmp_SinkHelper;
        int tmp_Cookie;
        Monitor.Enter(this);
        try
        {           
            if (m_ConnectionPoint==null) Init();
            tmp_SinkHelper = new IAtTagListEvents_SinkHelper();
            tmp_Cookie = 0;
            m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
            tmp_SinkHelper.m_dwCookie = tmp_Cookie;
            tmp_SinkHelper.m_RemovedDelegate = A_1;
            m_aEventSinkHelpers.Add(tmp_SinkHelper);

        }
        finally
        {
            Monitor.Exit(this);
        }

    }

    /// <summary>
    /// Same search as remove_Added, matching on the Removed delegate field only.
    /// </summary>
    public void remove_Removed(IAtTagListEvents_RemovedEventHandler A_1)
    {
        int i;
        int tmp_Cookie;
        IAtTagListEvents_SinkHelper tmp_SinkHelper;

        Monitor.Enter(this);
        try
        {            

            if (m_aEventSinkHelpers!=null)
            {
                tmp_Cookie = m_aEventSinkHelpers.Count;
                i=0;
                while(i<tmp_Cookie)
                {
                    tmp_SinkHelper = (IAtTagListEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers for Added and Changed have a null Removed field and are skipped
                    // here.
                    if ((tmp_SinkHelper.m_RemovedDelegate != null) && tmp_SinkHelper.m_RemovedDelegate.Equals(A_1))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (tmp_Cookie>1) break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint=null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    else
                    {
                        i=i+1;
                    }
                }
            }   

       }
        finally
        {
           Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Same steps as add_Added, but the helper carries only the Changed delegate.
    /// </summary>
    public void add_Changed(IAtTagListEvents_ChangedEventHandler A_1)
    {
        IAtTagListEvents_SinkHelper tmp_SinkHelper;
        int tmp_Cookie;
        Monitor.Enter(this);
        try
        {           
            if (m_ConnectionPoint==null) Init();
            tmp_SinkHelper = new IAtTagListEvents_SinkHelper();
            tmp_Cookie = 0;
            m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
            tmp_SinkHelper.m_dwCookie = tmp_Cookie;
            tmp_SinkHelper.m_ChangedDelegate = A_1;
            m_aEventSinkHelpers.Add(tmp_SinkHelper);

        }
        finally
        {
            Monitor.Exit(this);
        }

    }

    /// <summary>
    /// Same search as remove_Added, matching on the Changed delegate field only.
    /// </summary>
    public void remove_Changed(IAtTagListEvents_ChangedEventHandler A_1)
    {
        int i;
        int tmp_Cookie;
        IAtTagListEvents_SinkHelper tmp_SinkHelper;

        Monitor.Enter(this);
        try
        {            

            if (m_aEventSinkHelpers!=null)
            {
                tmp_Cookie = m_aEventSinkHelpers.Count;
                i=0;
                while(i<tmp_Cookie)
                {
                    tmp_SinkHelper = (IAtTagListEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmp_SinkHelper.m_ChangedDelegate != null) && tmp_SinkHelper.m_ChangedDelegate.Equals(A_1))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (tmp_Cookie>1) break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint=null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    else
                    {
                        i=i+1;
                    }
                }
            }   

       }
        finally
        {
           Monitor.Exit(this);
        }
    }

    /// <summary>
    /// All three events share one connection point, so a single Advise sink serves whichever
    /// delegate field its helper has set.
    /// </summary>
    event IAtTagListEvents_AddedEventHandler IAtTagListEvents_Event.Added { add { add_Added(value); } remove { remove_Added(value); } }
    event IAtTagListEvents_RemovedEventHandler IAtTagListEvents_Event.Removed { add { add_Removed(value); } remove { remove_Removed(value); } }
    event IAtTagListEvents_ChangedEventHandler IAtTagListEvents_Event.Changed { add { add_Changed(value); } remove { remove_Changed(value); } }

    public IAtTagListEvents_EventProvider(Object A_1)
    {
       m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
    }

    ~IAtTagListEvents_EventProvider()
    {
       ReleaseSinks();
    }

    /// <summary>
    /// Unadvises helpers for all three events in one pass, since they share the list and the
    /// connection point.
    /// </summary>
    private void ReleaseSinks()
    {
       {
	      Monitor.Enter(this);
	      try
	      {
		    if (m_aEventSinkHelpers!=null)
		    { 
		      int tmp_Count;
		      int i;
		      IAtTagListEvents_SinkHelper tmp_SinkHelper;

				tmp_Count = m_aEventSinkHelpers.Count;
				for (i=0; i<tmp_Count; i++)
				{
					tmp_SinkHelper = (IAtTagListEvents_SinkHelper)m_aEventSinkHelpers[i];
					m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
				}

				Marshal.ReleaseComObject(m_ConnectionPoint);
		    }
	      }
	      finally
	      {
		    Monitor.Exit(this);
	      }
 
       }
    }

    private void Init()
    {
       IConnectionPoint tmp_ConnectionPoint = null;
       // A different interface ID from the provider above, so this looks up a different connection
       // point on the container.
       Guid tmp_UID = new Guid(new byte[16] {227,6,202,156,69,227,210,17,170,218,0,128,95,161,52,36});

       ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmp_UID, out tmp_ConnectionPoint);
       m_ConnectionPoint = (IConnectionPoint)tmp_ConnectionPoint;
       m_aEventSinkHelpers  = new ArrayList();
    }

    /// <summary>
    /// Releases every sink at once and suppresses the finalizer, which would otherwise do the same
    /// work later.
    /// </summary>
    public void Dispose()
    {
        ReleaseSinks();
        GC.SuppressFinalize(this);
    }
}
}
#pragma warning restore 1591
