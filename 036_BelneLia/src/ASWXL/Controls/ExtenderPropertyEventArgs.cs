/*
 * An event argument that carries the Control an extender property event refers to.
 */
using System;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Controls {

  public class ExtenderPropertyEventArgs : EventArgs {
    private Control control;
    public ExtenderPropertyEventArgs(Control control) {
      this.control = control;
    }
    public Control Control {
      get {
        return this.control;
      }
    }
  }
}
