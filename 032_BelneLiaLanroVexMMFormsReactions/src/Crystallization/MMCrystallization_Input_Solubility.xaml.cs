/*
 * Loads the crystallization solubility input view from its XAML and records which view model type
 * belongs to it.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Crystallization
{
    /// <summary>
    /// Interaction logic for MMCrystallization_Input_Solubility.xaml
    /// </summary>
    public partial class MMCrystallization_Input_Solubility
    {
        public MMCrystallization_Input_Solubility()
        {
            InitializeComponent();
            // Only the type is stored here; no view model instance is created in this constructor.
            ViewModelType = typeof(MMCrystallization_Input_Solubility_ViewModel);
        }
    }
}
