using AespenPlus.Helpers;
using LanroVex.Data;
using BelneLia.LanroVex;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.ModelManagerSvc;
using BelneLia.LanroVex.UIDataSerivices.Common;
using BelneLia.LanroVex.UIDataServices.TransferObject;
using BelneLia.LanroVex.UIService;
using BelneLia.LanroVex.UIService.DataService;
using BelneLia.LanroVex.UIService.ModelManager;
using BelneLia.LanroVex.UIService.Navigator;
using BelneLia.Common.ModelDataService;
using BelneLia.WpfControls.Common.DataBinding;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Events;
using System.Windows;
using System.Windows.Controls;
using MS = BelneLia.LanroVex.ModelRenderer;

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
			// Set right after InitializeComponent, in the same way as on the Edit page, so the
			// page builds a MMCrystallization_Input_Kinetics_ViewModel for its bindings.
			ViewModelType = typeof(MMCrystallization_Input_Kinetics_ViewModel);
		}
    }
}
