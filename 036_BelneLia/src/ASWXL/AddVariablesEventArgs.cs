/*
 * Event data that carries a VariableCollection, exposed unchanged through the read-only Selection
 * property.
 */
using System;

namespace BelneLia.ASWXL
{
  public class AddVariablesEventArgs : System.EventArgs
  {
    private VariableCollection _vc;

    public AddVariablesEventArgs(VariableCollection vc)
    {
      _vc=vc;
    }

    public VariableCollection Selection
    {
      get{return _vc;}
    }
  }
}
