using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event args class to handle updation of url to the Path custom form Column Name 
    /// for the corresponding open form(s).
    /// </summary>
    public class CustomFormPathColumnUpdateDataEventArgs : EventArgs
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
        public CustomFormPathColumnUpdateDataEventArgs(object objCustomFormInstance, string strFlowsheetSubject,
                                               string strCustomFormPath, string strTabName, int iRowIndex, string strNewValue)
        {
            // Same layout as the first-column args, but for the path column.
            this.CustomFormInstance = objCustomFormInstance;
            // The subject and path identify the target form.
            this.FlowsheetSubject = strFlowsheetSubject;
            // Path of the target custom form.
            this.CustomFormPath = strCustomFormPath;
            // Tab holding the row.
            this.TabName = strTabName;
            // Not range-checked; subscribers must bound it.
            this.RowIndex = iRowIndex;
            // Path value to write into the row.
            this.NewValue = strNewValue;
        }
    }

    /// <summary>
    /// Event triggered when first url import is completed and the CustomTable Source Handler
    /// needs to update the url Path value in the corresponding Custom Form(s).
    /// </summary>
    public class CustomFormPathColumnUpdateDataEvent : RoutedCompositePresentationEvent<CustomFormPathColumnUpdateDataEventArgs>
    {
    }
}
