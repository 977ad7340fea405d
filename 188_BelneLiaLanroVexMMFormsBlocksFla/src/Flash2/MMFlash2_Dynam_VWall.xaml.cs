/*
 * Defines a view model and tab page for vessel wall settings that bind controls to paths under
 * "@main". A group box is enabled by a test on "@main.CC Nodes.SHT4F1". Three variable fields bind
 * WALLHTC, WALLHTCWET and WALLHTCDRY, and each carries its own enable test on SHT4L1, SHT4L2 or
 * SHT4L3. A check box maps WETHT to "YES" or "NO". The page class sets this view model type before
 * loading its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

using BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	public class MMFlash2_Dynam_VWall_ViewModel : MMTabPageViewModel
	{
		static MMFlash2_Dynam_VWall_ViewModel()
		{
			frmDynVWHT_state_Property = CxvPropertyDeclaration.Register("frmDynVWHT_state", typeof(MMFlash2_Dynam_VWall_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT4F1"
				}
			});
			// The L-number pairing is fixed: L3 goes with the dry input, L2 with the wet input and
			// L1 with the plain WALLHTC. Swapping a node path would enable the wrong field.
			lbtuDynVWL3_wallhtcdry_Property = CxvPropertyDeclaration.Register("lbtuDynVWL3_wallhtcdry", typeof(MMFlash2_Dynam_VWall_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.WALLHTCDRY",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT4L3"
				}
			});
			lbtuDynVWL2_wallhtcwet_Property = CxvPropertyDeclaration.Register("lbtuDynVWL2_wallhtcwet", typeof(MMFlash2_Dynam_VWall_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.WALLHTCWET",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT4L2"
				}
			});
			lbtuDynVWL1_wallhtc_Property = CxvPropertyDeclaration.Register("lbtuDynVWL1_wallhtc", typeof(MMFlash2_Dynam_VWall_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.WALLHTC",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT4L1"
				}
			});
			// TrueValue and FalseValue give the strings stored at "@main.Input.WETHT" for the
			// checked and unchecked states.
			chkDynVWHT_wetht_Property = CxvPropertyDeclaration.Register("chkDynVWHT_wetht", typeof(MMFlash2_Dynam_VWall_ViewModel), new CxvBooleanProperty
			{
				DataPath = "@main.Input.WETHT",
				TrueValue = "YES",
				FalseValue = "NO"
			});
		}

		/// <summary>
		/// All five declarations are assigned once in the static constructor, and the getters below
		/// read through them.
		/// </summary>
		public static readonly CxvPropertyDeclaration frmDynVWHT_state_Property;

		public static readonly CxvPropertyDeclaration lbtuDynVWL3_wallhtcdry_Property;

		public static readonly CxvPropertyDeclaration lbtuDynVWL2_wallhtcwet_Property;

		public static readonly CxvPropertyDeclaration lbtuDynVWL1_wallhtc_Property;

		public static readonly CxvPropertyDeclaration chkDynVWHT_wetht_Property;

		/// <summary>
		/// Returns the value GetValue yields for the group box declaration, typed as object.
		/// </summary>
		public object frmDynVWHT_state
		{
			get
			{
				return this.GetValue(frmDynVWHT_state_Property);
			}
		}

		public object lbtuDynVWL3_wallhtcdry
		{
			get
			{
				return this.GetValue(lbtuDynVWL3_wallhtcdry_Property);
			}
		}

		public object lbtuDynVWL2_wallhtcwet
		{
			get
			{
				return this.GetValue(lbtuDynVWL2_wallhtcwet_Property);
			}
		}

		public object lbtuDynVWL1_wallhtc
		{
			get
			{
				return this.GetValue(lbtuDynVWL1_wallhtc_Property);
			}
		}

		/// <summary>
		/// Returns the value GetValue yields for the check box declaration, typed as object.
		/// </summary>
		public object chkDynVWHT_wetht
		{
			get
			{
				return this.GetValue(chkDynVWHT_wetht_Property);
			}
		}
	}
	[ProgId("MMFlash2.MMFlash2_Dynam_VWall")]
	public partial class MMFlash2_Dynam_VWall : MMTabPage
	{
		public MMFlash2_Dynam_VWall()
		{
			// Set before InitializeComponent so the view model type is in place when the markup
			// loads.
			this.ViewModelType = typeof(MMFlash2_Dynam_VWall_ViewModel);
			this.InitializeComponent();
		}
	}
}
