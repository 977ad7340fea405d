using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;


namespace BelneLia.ASWXL
{
  /// <summary>
  /// DragNodesEventArgs is used to convey to the drag source the OLE DragDrop event arg contests when dragging this node into the workbook
  /// cell area.
  /// </summary>
  /// <remarks>
  /// If you want to pass the Simulator's logical representation use a ProgId of "SimulationData"
  /// </remarks>
  public class DragNodesEventArgs : EventArgs
  {
    /// <summary>
    /// Screen point and window handle of the drop target, passed on as given.
    /// </summary>
    public Point pt;
    public IntPtr hWnd;
	  public DragNodesEventArgs(Point pt, IntPtr hWnd) {
      this.pt = pt;
      this.hWnd = hWnd;
	  }
  }
  
  public class QueryDragNodesEventArgs : DragNodesEventArgs {
    private DragAction myAction;

    public QueryDragNodesEventArgs(Point pt, IntPtr hWnd, DragAction Action) : base( pt, hWnd ) {
      myAction = Action;
    }

    public DragAction Action {
      get{return myAction;}
      set
      {
        // Once Cancel is set it sticks; later handlers cannot change the action again.
        if( myAction != DragAction.Cancel)
          myAction = value;
      }
    }
  }
  
  public class AfterDragNodesEventArgs : DragNodesEventArgs {
    /// <summary>
    /// The data object built for the drop, handed to handlers after dragging finishes.
    /// </summary>
    public DataObject dobj;
    public AfterDragNodesEventArgs( Point pt, IntPtr hWnd, DataObject dobj ) : base( pt, hWnd ) {
      this.dobj = dobj;
    }
  }
}
