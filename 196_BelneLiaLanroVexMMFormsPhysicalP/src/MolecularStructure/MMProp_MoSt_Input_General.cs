namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    using System.Runtime.InteropServices;
    using System.Windows;

    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMProp_MoSt_Input_General.xaml
    /// </summary>
    [ProgId("MMProp_MoSt.MMProp_MoSt_Input_General")]
    public partial class MMProp_MoSt_Input_General : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMProp_MoSt_Input_General"/> class.
        /// </summary>
        public MMProp_MoSt_Input_General()
        {
            // Associate ViewModel type to the View
            this.ViewModelType = typeof(MMProp_MoSt_Input_General_ViewModel);
            // ViewModelType is assigned before InitializeComponent so the type is already set when
            // the children declared in XAML are created.
            InitializeComponent();
        }
    }
}
