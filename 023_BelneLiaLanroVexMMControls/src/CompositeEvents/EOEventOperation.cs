using System;
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// Enum to represent the operation after the Form has been displayed
    /// </summary>
    public enum EOEventOperation
    {
        /// <summary>
        /// Event for new object added
        /// </summary>
        Add = 0,

        /// <summary>
        /// Event for object renamed
        /// </summary>
        Rename = 1,

        /// <summary>
        /// Event for object deleted
        /// </summary>
        Delete = 2,

        /// <summary>
        /// Refresh by reinitialisig the NavigationController.
        /// If we use it with a block node for a block operation, we will go to the block
        /// node of the model.
        /// E.g. blockfeednode without a blockname given.
        /// </summary>
        Refresh = 3
    }//enum EOEventOperation

    /// <summary>
    /// Enum to represent the HeatX Dialog type when
    /// Size &amp; Geometry or Rating are the convert dialogs
    /// </summary>
    public enum HeatXConvertRigorousDialogType : short
    {
        /// <summary>
        /// Size &amp; Geometry
        /// (“SRfEx”)
        /// </summary>
        SizeAndGeometry = 0,

        /// <summary>
        /// Size Exchanger
        /// (“RSSEx”)
        /// </summary>
        SizeExchanger = 1,

        /// <summary>
        /// Specify Exchanger Geometry
        /// (“UpdrSizEx“)
        /// </summary>
        SpecifyExcahngerGeometry = 2
        
    }//enum HeatXConvertRigorousDialogType
}//namespace BelneLia.LanroVex.MMControls.CompositeEvents
