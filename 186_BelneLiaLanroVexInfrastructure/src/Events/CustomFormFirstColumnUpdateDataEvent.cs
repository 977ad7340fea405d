using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class to handle updation of url to the first custom form Column Name 
    /// for the corresponding open form(s).
    /// </summary>
    public class CustomFormFirstColumnUpdateDataEventArgs : EventArgs
    {
        /// <summary>
        /// Gets / sets the property that holds the CustomForm Instance in which
        /// process has to be done.
        /// </summary>
        public object CustomFormInstance { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the flowsheetSubject
        /// </summary>
        public string FlowsheetSubject { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the customForm's path
        /// </summary>
        public string CustomFormPath { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the current tab name
        /// </summary>
        public string TabName { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the updated value row index
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// Gets / sets the property that holds the updated value
        /// </summary>
        public string NewValue { get; set; }

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        public CustomFormFirstColumnUpdateDataEventArgs(object objCustomFormInstance, string strFlowsheetSubject,
                                               string strCustomFormPath, string strTabName, int iRowIndex, string strNewValue)
        {
            // The form instance is untyped and targets one specific open form.
            this.CustomFormInstance = objCustomFormInstance;
            // The subject and path further identify the form.
            this.FlowsheetSubject = strFlowsheetSubject;
            // Path of the custom form to update.
            this.CustomFormPath = strCustomFormPath;
            // Tab holding the row to update.
            this.TabName = strTabName;
            // Row index is not range-checked; subscribers must bound it to the grid.
            this.RowIndex = iRowIndex;
            // New first-column value; may be null.
            this.NewValue = strNewValue;
        }
    }

    /// <summary>
    /// Event triggered when first column value will change in the custom form.
    /// </summary>
    public class CustomFormFirstColumnUpdateDataEvent : RoutedCompositePresentationEvent<CustomFormFirstColumnUpdateDataEventArgs>
    {
    }
}
