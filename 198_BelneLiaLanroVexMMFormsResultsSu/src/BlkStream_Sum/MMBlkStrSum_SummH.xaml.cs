namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMBlkStrSum_SummH.xaml
    /// </summary>
    [ProgId("MMBlkStrSum.MMBlkStrSum_SummH")]
    public partial class MMBlkStrSum_SummH
    {
        /// <summary>
        /// Initializes a new instance of the MMBlkStrSum_SummH class.
        /// </summary>
        public MMBlkStrSum_SummH()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the XAML content and its six tabs are created.
            this.ViewModelType = typeof(MMBlkStrSum_SummH_ViewModel);
            this.InitializeComponent();
        }
    }
}
