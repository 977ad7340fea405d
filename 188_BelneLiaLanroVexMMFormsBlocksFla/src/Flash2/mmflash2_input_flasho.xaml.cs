/*
 * Declares the view model and code-behind for a flash options tab page bound to the TOL, MAXIT,
 * T_EST and P_EST input paths. A static constructor registers four variable declarations. The
 * T_EST and P_EST declarations also carry an enabled condition, each a logical test on its own
 * node path, while TOL and MAXIT have none. The control assigns its view model type, loads its
 * XAML, and stores its ten named elements as Connect reports them.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	public class MMFlash2_Input_FlashO_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// These static readonly fields are assigned only in the static constructor below, which
		/// runs before any getter can read them.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTol_display_Property;
		public static readonly CxvPropertyDeclaration spnMaxit_display_Property;
		public static readonly CxvPropertyDeclaration lbtuT_est_display_Property;
		public static readonly CxvPropertyDeclaration lbtuP_est_display_Property;
		public object lbtuTol_display
		{
			get
			{
				return this.GetValue(MMFlash2_Input_FlashO_ViewModel.lbtuTol_display_Property);
			}
		}
		public object spnMaxit_display
		{
			get
			{
				return this.GetValue(MMFlash2_Input_FlashO_ViewModel.spnMaxit_display_Property);
			}
		}
		public object lbtuT_est_display
		{
			get
			{
				return this.GetValue(MMFlash2_Input_FlashO_ViewModel.lbtuT_est_display_Property);
			}
		}
		public object lbtuP_est_display
		{
			get
			{
				return this.GetValue(MMFlash2_Input_FlashO_ViewModel.lbtuP_est_display_Property);
			}
		}
		static MMFlash2_Input_FlashO_ViewModel()
		{
			// TOL and MAXIT are registered with only a data path, so no enabled condition is
			// attached to them.
			MMFlash2_Input_FlashO_ViewModel.lbtuTol_display_Property = CxvPropertyDeclaration.Register("lbtuTol_display", typeof(MMFlash2_Input_FlashO_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.TOL"
			});
			MMFlash2_Input_FlashO_ViewModel.spnMaxit_display_Property = CxvPropertyDeclaration.Register("spnMaxit_display", typeof(MMFlash2_Input_FlashO_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.MAXIT"
			});
			// The enabled condition is set on the local before Register is called, so the
			// registered declaration already carries it. The cast reaches IsEnabledCondition on
			// CxvStatePropertyBase.
			CxvVariableProperty tEstDisplay = new CxvVariableProperty
			{
				DataPath = "@main.Input.T_EST"
			};
			((CxvStatePropertyBase)tEstDisplay).IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.EXISTST"
			};
			MMFlash2_Input_FlashO_ViewModel.lbtuT_est_display_Property = CxvPropertyDeclaration.Register("lbtuT_est_display", typeof(MMFlash2_Input_FlashO_ViewModel), tEstDisplay);
			// This follows the same pattern as T_EST, but tests the EXISTSP path instead of
			// EXISTST.
			CxvVariableProperty pEstDisplay = new CxvVariableProperty
			{
				DataPath = "@main.Input.P_EST"
			};
			((CxvStatePropertyBase)pEstDisplay).IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.EXISTSP"
			};
			MMFlash2_Input_FlashO_ViewModel.lbtuP_est_display_Property = CxvPropertyDeclaration.Register("lbtuP_est_display", typeof(MMFlash2_Input_FlashO_ViewModel), pEstDisplay);
		}
	}
    [ProgId("MMFlash2.MMFlash2_Input_FlashO")]
	public class MMFlash2_Input_FlashO : MMTabPage, IComponentConnector
	{
		/// <summary>
		/// These fields stay null until Connect assigns them during InitializeComponent.
		/// </summary>
		internal MMGroupBox fraEst;
		internal MMLabel lbtuT_est_label;
		internal MMVariableEdit lbtuT_est;
		internal MMLabel lbtuP_est_label;
		internal MMVariableEdit lbtuP_est;
		internal MMGroupBox fraFlashOp;
		internal MMLabel spnMaxit_label;
		internal MMSpinBox spnMaxit;
		internal MMLabel lbtuTol_label;
		internal MMVariableEdit lbtuTol;
		private bool _contentLoaded;
		/// <summary>
		/// The view model type is assigned first, so it is already set while the XAML loads.
		/// </summary>
		public MMFlash2_Input_FlashO()
		{
            this.ViewModelType = typeof(MMFlash2_Input_FlashO_ViewModel);
            this.InitializeComponent();
		}
		/// <summary>
		/// The _contentLoaded guard turns a second call into a no-op.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/flash2/mmflash2_input_flasho.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			// Ids 1 to 10 each fill one field, with the lbtuT_est and lbtuP_est pairs coming
			// before spnMaxit and lbtuTol. Any other id only sets _contentLoaded.
			switch (connectionId)
			{
			case 1:
				this.fraEst = (MMGroupBox)target;
				return;
			case 2:
				this.lbtuT_est_label = (MMLabel)target;
				return;
			case 3:
				this.lbtuT_est = (MMVariableEdit)target;
				return;
			case 4:
				this.lbtuP_est_label = (MMLabel)target;
				return;
			case 5:
				this.lbtuP_est = (MMVariableEdit)target;
				return;
			case 6:
				this.fraFlashOp = (MMGroupBox)target;
				return;
			case 7:
				this.spnMaxit_label = (MMLabel)target;
				return;
			case 8:
				this.spnMaxit = (MMSpinBox)target;
				return;
			case 9:
				this.lbtuTol_label = (MMLabel)target;
				return;
			case 10:
				this.lbtuTol = (MMVariableEdit)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
