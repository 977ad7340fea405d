namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    using System.Runtime.InteropServices;
    using System.Windows;

    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMPropEsti_Cmp.xaml
    /// </summary>
    [ProgId("MMPropEsti.MMPropEsti_Cmp")]
    public partial class MMPropEsti_Cmp : MMTabTemplate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMPropEsti_Cmp"/> class.
        /// </summary>
        public MMPropEsti_Cmp()
        {
            // Associate ViewModel type to the View
            this.ViewModelType = typeof(MMPropEsti_Cmp_ViewModel);
            // ViewModelType is set before InitializeComponent so it is already in place when the
            // tab strip and its tab0 item declared in XAML are built.
            InitializeComponent();
        }
    }
}
