/*
 * Crystallization input tab, exposed to COM under a ProgId, that loads its XAML layout and then
 * sets the view model type it uses.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Crystallization
{
    [ProgId("MMCRYSTALLIZATION.MMCRYSTALLIZATION_INPUT")]
    public partial class MMCrystallization_Input : MMTabTemplate
    {
        public MMCrystallization_Input()
        {
            InitializeComponent();
            // Set after InitializeComponent, so it is still unset while the markup loads.
            ViewModelType = typeof(MMCrystallization_Input_ViewModel);
        }
    }
}
