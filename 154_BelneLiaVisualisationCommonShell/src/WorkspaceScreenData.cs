using System.Windows;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Holds settings that can be persisted and used to
    /// (re)show a particular screen in a particular workspace pane.
    /// </summary>
    public class WorkspaceScreenData
    {
        public string PaneName { get; set; }

        public string ScreenFactoryKey { get; set; }

        public ScreenSubject ScreenSubject { get; set; }

        /// <summary>
        /// Null subjects and states are omitted from serialized output and reload as null.
        /// </summary>
        public bool ShouldSerializeScreenSubject()
        {
            return ScreenSubject != null;
        }

        public ScreenState ScreenState { get; set; }
        public bool ShouldSerializeScreenState()
        {
            return ScreenState != null;
        }
    }
}
