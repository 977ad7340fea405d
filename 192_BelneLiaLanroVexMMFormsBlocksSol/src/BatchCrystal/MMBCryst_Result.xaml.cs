/*
 * Result tab template whose view model carries one value, the str_time parameter, rather than a
 * data path. The page sets that view model type before loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    public partial class MMBCryst_Result_ViewModel : MMTabPageViewModel
    {

		// Register str_time as a property
		public static readonly CxvPropertyDeclaration str_time_Property = CxvPropertyDeclaration.Register(
				"str_time",
				typeof(MMBCryst_Result_ViewModel),
				new CxvParameterProperty()
				{
					Parameter = "str_time"
				});

		/// <summary>
		/// Resolved from the parameter named str_time. The CSDPrf page uses the same parameter name
		/// to select a time entry.
		/// </summary>
		public object str_time
			{
				get { return this.GetValue(str_time_Property); }
			}

	}


    [System.Runtime.InteropServices.ProgId("MMBCryst.MMBCryst_Result")]
    public partial class MMBCryst_Result : MMTabTemplate
    {
        
        public MMBCryst_Result()
        {
          this.ViewModelType = typeof(MMBCryst_Result_ViewModel);
          InitializeComponent();
        }
        
    }

}
