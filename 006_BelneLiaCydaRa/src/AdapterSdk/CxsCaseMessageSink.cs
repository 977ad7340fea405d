using System;

namespace BelneLia.CydaRa.AdapterSdk
{
  /// <summary>
  /// For internal use only.
  /// </summary>
  public class CxsCaseMessageSink : MarshalByRefObject
  {
    /// <summary>
    /// For internal use only.
    /// </summary>
    public CxsCaseMessageSink(CxsCase cxsCase)
    {
      Case = cxsCase;
    }

    /// <summary>
    /// For internal use only.
    /// </summary>
    public CxsCase Case { get; set; }

    /// <summary>
    /// For internal use only.
    /// </summary>
    public void OnMessage(CxsMessageEventArgs args)
    {
      // A sink without a case drops the message silently instead of throwing, so a detached sink
      // can stay registered with the remote side.
      if (Case != null) Case.RaiseMessage(args);
    }
  }

}
