namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer
{
    using System.Runtime.InteropServices;
    using System.Windows;

    using BelneLia.LanroVex.MMControls;

    using Infragistics.Windows.DataPresenter;

    /// <summary>
    /// Interaction logic for MMTransfer_Input_To.xaml.
    /// </summary>
    [ProgId("MMTransfer.MMTransfer_Input_To")]
    public partial class MMTransfer_Input_To : MMTabPagePastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMTransfer_Input_To"/> class.
        /// Initializes a new instance of the MMTransfer_Input_To class.
        /// </summary>
        public MMTransfer_Input_To()
        {
            // The view model type is set before InitializeComponent so that the page knows which
            // view model to build when its XAML is loaded.
            this.ViewModelType = typeof(MMTransfer_Input_To_ViewModel);
            this.InitializeComponent();
        }

        /// <summary>
        /// Determines whether the specified DragEventArgs instance is a valid forms in Flowsheeting options 
        /// and for whether the drop target has been properly identified.
        /// </summary>
        /// <param name="e">Identification of the list to add or insert an item into</param>
        /// <returns>True for valid target, false for everything else.</returns>
        protected override bool IsAllowedPasteTarget(DragEventArgs e)
        {
            // Any target the base class accepts stays allowed, and the grid-name check below only
            // widens what is accepted.
            var allowed = base.IsAllowedPasteTarget(e);
            if (!allowed)
            {
                // that didn't work so lets look for special
                var arrayEditor = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollArea), false) as MMScrollArea;
                // Only the two named scroll areas are accepted here, matched on exact names;
                // renaming either grid in the XAML stops paste from working on it.
                if ((arrayEditor != null) && (string.Equals(arrayEditor.Name, "grdAll") || string.Equals(arrayEditor.Name, "grdAll_Substm")))
                {
                    allowed = true;
                }
            }

            return allowed;
        }
    }
}
