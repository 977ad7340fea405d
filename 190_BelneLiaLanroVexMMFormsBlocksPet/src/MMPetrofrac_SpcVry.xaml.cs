/*
 * Code-behind for a tab control that records which view model type it uses, then loads its
 * markup-defined content.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
[System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SpcVry")]
    public partial class MMPetrofrac_SpcVry : MMTabTemplate
    {
        public MMPetrofrac_SpcVry()
        {
            // This is assigned before InitializeComponent, so the view model type is already set
            // when the markup content is created.
            this.ViewModelType = typeof(MMPetrofrac_SpcVry_ViewModel);
            this.InitializeComponent();
        }
    }
}
