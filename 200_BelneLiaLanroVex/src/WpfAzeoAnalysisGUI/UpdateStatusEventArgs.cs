using System;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
  /// <summary>
  /// Args for the status bar update event.
  /// </summary>
  public class UpdateStatusEventArgs : EventArgs
  {
    /// <summary>
    /// Gets or sets the status to display.
    /// </summary>
    /// <value>The status.</value>
    public String Status { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="UpdateStatusEventArgs"/> class.
    /// </summary>
    /// <param name="status">The status.</param>
    public UpdateStatusEventArgs(String status)
    {
      // Stored as given. The screen's handler shows a null or empty status as the idle text.
      this.Status = status;
    }
  }
}
