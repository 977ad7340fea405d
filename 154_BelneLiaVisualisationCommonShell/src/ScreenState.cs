using System.ComponentModel;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Subclasses can be used to save information about the state of the screen.
    /// </summary>
    /// <remarks>
    /// This may include layout information about the state of the screen.
    /// </remarks>
    public class ScreenState
    {
        public ScreenState()
        {
            // Sets 1, the same value that ShouldSerializeZoom omits, so a reloaded state without a
            // Zoom entry comes back at 1.
            Zoom = 1;
        }

        /// <param name="screen">The screen.</param>
        public ScreenState(ScreenContentControl screen)
        {
            // With a null screen, Zoom stays at the double default of 0, not 1.
            if (screen != null)
            {
                Zoom = screen.Zoom;
            }
        }

        /// <summary>
        /// Gets and sets the screen zoom level.
        /// </summary>
        public double Zoom { get; set; }

        /// <summary>
        /// True when <seealso cref="Zoom"/> property value should be serialized 
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeZoom()
        {
            // Exact comparison, so a drifted value such as 1.0000000000000002 is still written
            // out.
            return Zoom != 1;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance represents
        /// screen state that was loaded from the layout.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsRestoreFromSavedLayout { get; set; }
    }
}
