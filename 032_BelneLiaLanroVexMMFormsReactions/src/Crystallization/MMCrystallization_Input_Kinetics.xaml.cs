/*
 * Code-behind for the crystallization kinetics tab: the constructor loads the XAML layout, then
 * names MMCrystallization_Input_Kinetics_ViewModel as the view model type for the MMTabPage base.
 */
using BelneLia.LanroVex;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Events;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Crystallization
{
    /// <summary>
    /// Interaction logic for MMCrystallization_Input_Kinetics.xaml
    /// </summary>
    public partial class MMCrystallization_Input_Kinetics : MMTabPage
    {
        public MMCrystallization_Input_Kinetics()
        {
            InitializeComponent();
			ViewModelType = typeof(MMCrystallization_Input_Kinetics_ViewModel);
		}
    }
}
