using System.Windows;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Provides a way to navigate throughout history of the screens
    /// </summary>
    public class ScreenNavigationHistoryItem
    {
        /// <summary>
        /// Screen header.
        /// </summary>
        public string Header { get; set; }
        /// <summary>
        /// Screen factory key.
        /// </summary>
        public string ScreenFactoryKey { get; set; }
        /// <summary>
        /// Screen subject.
        /// </summary>
        public ScreenSubject ScreenSubject { get; set; }
        /// <summary>
        /// The screen state.
        /// </summary>
        public ScreenState ScreenState { get; set; } 
    }
}
