using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_Estima_Genera")]
    public partial class MMPetrofrac_Estima_Genera : MMTabPage
    {

        /// <summary>
        /// The form resolves its view model from ViewModelType, so this must be set before
        /// InitializeComponent.
        /// </summary>
        public MMPetrofrac_Estima_Genera()
        {
            this.ViewModelType = typeof(MMPetrofrac_Estima_Genera_ViewModel);
            // InitializeComponent(); (this page's XAML is not built: not in the part, or left out in the csproj)
        }
    }
}
