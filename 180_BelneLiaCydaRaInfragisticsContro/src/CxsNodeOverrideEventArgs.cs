/*
 * Carries one override, its node and an IsGet flag to an event handler. Value is the only member
 * that can be set after construction, so a handler can fill it in.
 */
using System;

namespace BelneLia.CydaRa.InfragisticsControls {
  public class CxsNodeOverrideEventArgs: EventArgs {
    private bool _IsGet;

    /// <summary>
    /// The constructor does not set this, so it stays null until assigned.
    /// </summary>
    private object _Value;

    private CxsNode _Node = null;

    private CxsNodeOverride _Override = null;

    public CxsNodeOverrideEventArgs( CxsNodeOverride bindingOverride, CxsNode node, bool isGet ) {
      _Node = node;
      _IsGet = isGet;
      _Override = bindingOverride;
    }

    public CxsNode Node {
      get { return _Node; }
    }

    public bool IsGet {
      get { return _IsGet; }
    }

    public object Value {
      get { return _Value; }
      set { _Value = value; }
    }

    public CxsNodeOverride Override {
      get { return _Override; }
    }
  }

}
