/*
 * A tab page that records its paired view model type when constructed and then builds its
 * markup-defined layout; COM sees the class under a fixed ProgId.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry
{
    [ProgId("MMChemistry.MMChemistry_Input_Stoichio")]
    public partial class MMChemistry_Input_Stoichio : MMTabPage
    {
        public MMChemistry_Input_Stoichio()
        {
            // Set before InitializeComponent, so the type is already assigned while the layout
            // loads.
            this.ViewModelType = typeof(MMChemistry_Input_Stoichio_ViewModel);
            this.InitializeComponent();
        }
    }
}
