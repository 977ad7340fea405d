using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using ATVInterfacesVB;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    /// <summary>
    /// Per-application view provider; through IPrint it also exposes printable nodes.
    /// </summary>
    public interface IEDRAppViews : IPrint
    {
        string ApplicationName { get; }

        IATVApp ATVApplication { get; }

        IRunModeContent RunModeContent { get; }

        /// <summary>
        /// It returns the InputSummary form depending upon the application loaded
        /// </summary>
        ModelSetupContentBase ModelSetupContent { get; }

        ResultsContentBase ResultsContent { get; }

        /// <summary>
        /// Two lookups for the same screen, by node object or by its key string.
        /// </summary>
        UserControl ScreenContentForKey(FormNodeInfo formNode);
        UserControl ScreenContentForKey(string formNodeKey);

        /// <summary>
        /// Sets the status of the tab navigation item (unfilled/working/finished) depending upon the completeness
        /// of the variables on the tab.
        /// </summary>
        void SetNodeStatus();

        /// <summary>
        /// Execute the unsubscription of events when application is about to be closed
        /// </summary>
        void UnsubscribeEvents();

        /// <summary>
        /// Args describe what to clean when the application is cleared.
        /// </summary>
        void CleanApp(CleanAppEventArgs args);
    }
}
