/*
 * WPF code-behind for an input tab page, registered for COM under a ProgId, which names its view
 * model type and then loads its XAML layout.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMBatchSep_Setup_Stream.xaml
    /// </summary>
    [ProgId("MMBatchSep.MMBatchSep_Setup_Stream")]
    public partial class MMBatchSep_Setup_Stream : MMInputTabPage
    {
        #region Constructor

        /// <summary>
        /// Instance Constructor
        /// </summary>
        public MMBatchSep_Setup_Stream()
        {
            // Assigned before InitializeComponent, so the type is already set while the XAML
            // content is built.
            this.ViewModelType = typeof(MMBatchSep_Setup_Stream_ViewModel);

            // Builds the controls declared in the matching XAML file.
            this.InitializeComponent();
        }

        #endregion
    }
}
