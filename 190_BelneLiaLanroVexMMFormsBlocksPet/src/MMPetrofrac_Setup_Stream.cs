/*
 * Declares a tab page registered under a ProgId whose constructor names its view model type and
 * then loads the designer-generated layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_Setup_Stream")]
    public partial class MMPetrofrac_Setup_Stream : MMTabPage
    {
        public MMPetrofrac_Setup_Stream ()
        {
            // Assigned before InitializeComponent, so the type is already set while the layout
            // loads.
            ViewModelType = typeof(MMPetrofrac_Setup_Stream_ViewModel);
            // This call is required by the designer.
            InitializeComponent();
        }

    }
}
