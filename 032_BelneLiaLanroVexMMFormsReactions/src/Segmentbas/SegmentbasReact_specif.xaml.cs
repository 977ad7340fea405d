/*
 * Code-behind for the tab page carrying the ProgId attribute. Its constructor names
 * MMSegbase_React_Specif_ViewModel as the view model type, then calls InitializeComponent.
 */
using System.Windows;
using Microsoft.Practices.Composite.Presentation.Regions;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
    [ProgId("MMSegbase.MMSegbase_React_Specif")]

    public partial class MMSegbase_React_Specif : MMTabPage
    {
        public MMSegbase_React_Specif()
        {
            this.ViewModelType = typeof (MMSegbase_React_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
