using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Freeradical
{
    /// <summary>
    /// Interaction logic for MMFreerad_React_Param.xaml
    /// </summary>
    [ProgId("MMFreerad.MMFreerad_React_Param")]
    public partial class MMFreerad_React_Param : MMTabPage
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MMFreerad_React_Param"/> class.
        /// </summary>
        public MMFreerad_React_Param()
        {
            // The view-model type is set before InitializeComponent, so it is already in place
            // while the XAML builds and attaches this page's controls; keep this order.
            ViewModelType = typeof(MMFreerad_React_Param_ViewModel);
            InitializeComponent();
        }

        #endregion
    }
}
