using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Drawing.Events
{
    /// <summary>Asks the document for the title block of a drawing: file name and the job's header fields.</summary>
    public class GetDrawingHeaderInformationEvent : RoutedCompositePresentationEvent<GetDrawingHeaderInformationEventArgs>
    {
    }

    public class GetDrawingHeaderInformationEventArgs : EventArgs
    {
        public string FileName { get; set; }
        public string ServiceOfUnit { get; set; }
        public string ItemNo { get; set; }
        public string Date { get; set; }
        public string RevNo { get; set; }
        public string CompanyName { get; set; }
        public string Location1 { get; set; }
        public string Location2 { get; set; }
        public string TextSize { get; set; }
    }
}
