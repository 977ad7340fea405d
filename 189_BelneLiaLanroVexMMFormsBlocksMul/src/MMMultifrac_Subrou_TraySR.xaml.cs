using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Provides support for TabPage MMMultifrac.MMMultifrac_Subrou_TraySR in MM forms.
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Subrou_TraySR")]
    public partial class MMMultifrac_Subrou_TraySR : MMTabPage
    {
        /// <summary>
        /// Initializes a new MMMultifrac_Subrou_TraySR instance.
        /// </summary>
        public MMMultifrac_Subrou_TraySR()
        {
            // The view model type is assigned before InitializeComponent so that it is already set
            // when the page is built from the markup.
            ViewModelType = typeof(MMMultifrac_Subrou_TraySR_ViewModel);
            InitializeComponent();
        }
    }
}
