/*
 * Declares the view model and code-behind for an entrainment tab page. The page holds group boxes,
 * an edit bound to the ENTRN input path, and a scrolling grid. A static constructor registers
 * three declarations: a group box whose enabled state follows a logical test, a vector whose rows
 * come from the children of the VAPOR node, and a plain variable. Each grid row is a nested view
 * model whose two properties read the same per-row path. The control sets its view model type,
 * loads its XAML, and receives its named elements through Connect.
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
	public class MMFlash2_Input_Entrai_ViewModel : MMTabPageViewModel
	{
		public class grdSolEntrain_GridData_ItemTemplate : MMViewModel
		{
			public object txtSSID_var1
			{
				get
				{
					return this.GetValue(MMFlash2_Input_Entrai_ViewModel.grdSolEntrain_GridData_ItemTemplate.txtSSID_var1_Property);
				}
			}
			public object txtEntrain_var1
			{
				get
				{
					return this.GetValue(MMFlash2_Input_Entrai_ViewModel.grdSolEntrain_GridData_ItemTemplate.txtEntrain_var1_Property);
				}
			}
			/// <summary>
			/// Both row properties point at the same path, but only this one sets ExposeAs to
			/// VisibleDataMember.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSSID_var1_Property = CxvPropertyDeclaration.Register("txtSSID_var1", typeof(MMFlash2_Input_Entrai_ViewModel.grdSolEntrain_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.VisibleDataMember,
				DataPath = "@main.Input.VAPOR.@y"
			});
			public static readonly CxvPropertyDeclaration txtEntrain_var1_Property = CxvPropertyDeclaration.Register("txtEntrain_var1", typeof(MMFlash2_Input_Entrai_ViewModel.grdSolEntrain_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.VAPOR.@y"
			});
		}
		/// <summary>
		/// These static readonly fields have no initializers, so the static constructor must assign
		/// every one of them.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraSolEntrain_state_Property;
		public static readonly CxvPropertyDeclaration grdSolEntrain_GridData_Property;
		public static readonly CxvPropertyDeclaration MMLBUText1_entrn_Property;
		public object fraSolEntrain_state
		{
			get
			{
				return this.GetValue(MMFlash2_Input_Entrai_ViewModel.fraSolEntrain_state_Property);
			}
		}
		public object grdSolEntrain_GridData
		{
			get
			{
				return this.GetValue(MMFlash2_Input_Entrai_ViewModel.grdSolEntrain_GridData_Property);
			}
		}
		public object MMLBUText1_entrn
		{
			get
			{
				return this.GetValue(MMFlash2_Input_Entrai_ViewModel.MMLBUText1_entrn_Property);
			}
		}
		static MMFlash2_Input_Entrai_ViewModel()
		{
			// The cast reaches IsEnabledCondition on CxvStatePropertyBase. The group box's enabled
			// state is tied to a logical test on the LOCKS node path, set before Register is
			// called.
			CxvGroupBoxProperty fraSolEntrainState = new CxvGroupBoxProperty();
			((CxvStatePropertyBase)fraSolEntrainState).IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.LOCKS"
			};
			MMFlash2_Input_Entrai_ViewModel.fraSolEntrain_state_Property = CxvPropertyDeclaration.Register("fraSolEntrain_state", typeof(MMFlash2_Input_Entrai_ViewModel), fraSolEntrainState);
			// Rows are based on the children of the VAPOR node, with UseChildId set. The Name y is
			// what the row template's @y paths refer to, so changing one means changing the other.
			CxvChildCountIndexBasis gridIndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.VAPOR",
				UseChildId = true
			};
			((CxvIndexBasisBase)gridIndexBasis).Name = "y";
			MMFlash2_Input_Entrai_ViewModel.grdSolEntrain_GridData_Property = CxvPropertyDeclaration.Register("grdSolEntrain_GridData", typeof(MMFlash2_Input_Entrai_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(MMFlash2_Input_Entrai_ViewModel.grdSolEntrain_GridData_ItemTemplate),
				IndexBasis = gridIndexBasis
			});
			MMFlash2_Input_Entrai_ViewModel.MMLBUText1_entrn_Property = CxvPropertyDeclaration.Register("MMLBUText1_entrn", typeof(MMFlash2_Input_Entrai_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.ENTRN"
			});
		}
	}
    [ProgId("MMFlash2.MMFlash2_Input_Entrai")]
	public class MMFlash2_Input_Entrai : MMTabPage, IComponentConnector
	{
		internal MMGroupBox fraLiqEntrain;
		internal MMLabel MMLBUText1_label;
		internal MMVariableEdit MMLBUText1;
		internal MMGroupBox fraSolEntrain;
		internal MMScrollArea grdSolEntrain;
		private bool _contentLoaded;
		/// <summary>
		/// The view model type is set before InitializeComponent, so it is in place while the
		/// markup loads.
		/// </summary>
		public MMFlash2_Input_Entrai()
		{
            this.ViewModelType = typeof(MMFlash2_Input_Entrai_ViewModel);
            this.InitializeComponent();
		}
		/// <summary>
		/// A repeat call returns early because of _contentLoaded, so the resource loads once per
		/// instance.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/flash2/mmflash2_input_entrai.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			// Ids 1 to 5 each fill one named control field. Any other id only sets _contentLoaded.
			switch (connectionId)
			{
			case 1:
				this.fraLiqEntrain = (MMGroupBox)target;
				return;
			case 2:
				this.MMLBUText1_label = (MMLabel)target;
				return;
			case 3:
				this.MMLBUText1 = (MMVariableEdit)target;
				return;
			case 4:
				this.fraSolEntrain = (MMGroupBox)target;
				return;
			case 5:
				this.grdSolEntrain = (MMScrollArea)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
