using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// event for popupment
    /// </summary>
    public class CAPopupEvent : RoutedCompositePresentationEvent<CAPopupEventArgs>
    {

    }

    /// <summary>
    /// event args for popupment
    /// </summary>
    public class CAPopupEventArgs : EventArgs
    {
        /// <summary>
        /// Keys sent to the pop-up handler to pick the option, section and stage to show.
        /// </summary>
        public string OptionKey { get; set; }

        public string SectionKey { get; set; }

        public int StageNumber { get; set; } 
    }
}
