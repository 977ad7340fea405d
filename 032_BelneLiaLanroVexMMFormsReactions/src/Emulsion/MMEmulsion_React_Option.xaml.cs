/*
 * A tab page for the emulsion reaction options; its constructor names the page's view-model type
 * before loading the XAML-defined layout.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
    [ProgId("MMEmulsion.MMEmulsion_React_Option")]
    public partial class MMEmulsion_React_Option : MMTabPage
    {
        public MMEmulsion_React_Option()
        {
            ViewModelType = typeof(MMEmulsion_React_Option_ViewModel);
            InitializeComponent();
        }
    }

}
