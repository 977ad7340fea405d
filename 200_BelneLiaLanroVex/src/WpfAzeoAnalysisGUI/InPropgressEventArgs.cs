using System;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
  /// <summary>
  /// Args for the in-progress event.
  /// </summary>
  public class InPropgressEventArgs : EventArgs
  {
    /// <summary>
    /// Gets or sets a value indicating whether the engine is running.
    /// </summary>
    /// <value><c>true</c> if running; otherwise, <c>false</c>.</value>
    public bool IsRunning { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="InPropgressEventArgs"/> class.
    /// </summary>
    /// <param name="running">if set to <c>true</c> then running.</param>
    public InPropgressEventArgs(bool running)
    {
      // The screen passes this flag straight on to its progress indicator each time a page raises
      // the event.
      this.IsRunning = running;
    }
  }
}
