/*
 * Declares the view model and the WPF code-behind for a tabbed input form. The view model
 * registers static property declarations. Each one ties a property name either to a data path or,
 * for the tab properties, to lists of other property names on the same class. The instance getters
 * only read values through GetValue, keyed by those declarations. The control sets its view model
 * type and then loads its XAML, and during that load WPF calls Connect to store the named tab
 * strip and tab items in fields.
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
	/// <summary>
	/// Each public getter returns GetValue for a static declaration registered under the same name,
	/// so a new value needs both a getter and a matching declaration.
	/// </summary>
	public class MMFlash2_Input_ViewModel : MMTabPageViewModel
	{
		public object opt1
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.opt1_Property);
			}
		}
		public object solid
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.solid_Property);
			}
		}
		public object free2
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.free2_Property);
			}
		}
		public object entre
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.entre_Property);
			}
		}
		public object entopt
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.entopt_Property);
			}
		}
		public object entutl
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.entutl_Property);
			}
		}
		public object entpsd
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.entpsd_Property);
			}
		}
		public object SUBLOCC
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.SUBLOCC_Property);
			}
		}
		public object psdovdist
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.psdovdist_Property);
			}
		}
		public object psdsubdist
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.psdsubdist_Property);
			}
		}
		/// <summary>
		/// The tabN_var getters return the values of the tab item declarations further down, not of
		/// a data path.
		/// </summary>
		public object tab0_var
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.tab0_var_Property);
			}
		}
		public object tab1_var
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.tab1_var_Property);
			}
		}
		public object tab2_var
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.tab2_var_Property);
			}
		}
		public object tab3_var
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.tab3_var_Property);
			}
		}
		public object tab4_var
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.tab4_var_Property);
			}
		}
		public object utlred
		{
			get
			{
				return this.GetValue(MMFlash2_Input_ViewModel.utlred_Property);
			}
		}
		/// <summary>
		/// A variable declaration binds one property name to one path. The property name and the
		/// last path segment need not agree: psdovdist reads OVDISTC and psdsubdist reads PSDCOMA.
		/// </summary>
		public static readonly CxvPropertyDeclaration opt1_Property = CxvPropertyDeclaration.Register("opt1", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.OPT1"
		});
		public static readonly CxvPropertyDeclaration solid_Property = CxvPropertyDeclaration.Register("solid", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SLID1"
		});
		public static readonly CxvPropertyDeclaration free2_Property = CxvPropertyDeclaration.Register("free2", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.FREE2"
		});
		public static readonly CxvPropertyDeclaration entre_Property = CxvPropertyDeclaration.Register("entre", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTRE"
		});
		public static readonly CxvPropertyDeclaration entopt_Property = CxvPropertyDeclaration.Register("entopt", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTOPT"
		});
		public static readonly CxvPropertyDeclaration entutl_Property = CxvPropertyDeclaration.Register("entutl", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTUTL"
		});
		public static readonly CxvPropertyDeclaration entpsd_Property = CxvPropertyDeclaration.Register("entpsd", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTPSD"
		});
		public static readonly CxvPropertyDeclaration SUBLOCC_Property = CxvPropertyDeclaration.Register("SUBLOCC", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SUBLOCC"
		});
		public static readonly CxvPropertyDeclaration psdovdist_Property = CxvPropertyDeclaration.Register("psdovdist", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.OVDISTC"
		});
		public static readonly CxvPropertyDeclaration psdsubdist_Property = CxvPropertyDeclaration.Register("psdsubdist", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.PSDCOMA"
		});
		/// <summary>
		/// Tab item declarations refer to other properties of this class by their registered names
		/// with an @ prefix, so renaming a property means updating these strings too. tab0 uses
		/// only CompleteDataPaths, and tab1 uses only EnteredDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMFlash2_Input_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@free2",
				"@opt1"
			}
		});
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMFlash2_Input_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths = 
			{
				"@entopt"
			}
		});
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMFlash2_Input_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@solid"
			},
			EnteredDataPaths = 
			{
				"@entre"
			}
		});
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMFlash2_Input_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@utlred"
			},
			EnteredDataPaths = 
			{
				"@entutl"
			}
		});
		/// <summary>
		/// tab4_var groups three properties under CompleteDataPaths and one, entpsd, under
		/// EnteredDataPaths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMFlash2_Input_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@psdovdist",
				"@psdsubdist",
				"@SUBLOCC"
			},
			EnteredDataPaths = 
			{
				"@entpsd"
			}
		});
		/// <summary>
		/// utlred is declared after tab3_var, which names it. That reference is a string, so the
		/// order of field initialization does not affect it.
		/// </summary>
		public static readonly CxvPropertyDeclaration utlred_Property = CxvPropertyDeclaration.Register("utlred", typeof(MMFlash2_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.UTLRED"
		});
	}
	/// <summary>
	/// The ProgId attribute gives the class this identifier when it is exposed to COM.
	/// </summary>
	[ProgId("MMFlash2.MMFlash2_Input")]
	public class MMFlash2_Input : MMTabTemplate, IComponentConnector
	{
		/// <summary>
		/// These fields stay null until Connect assigns them while the XAML loads.
		/// </summary>
		internal MMTabStrip tabInput;
		internal MMTabItem tab0;
		internal MMTabItem tab1;
		internal MMTabItem tab2;
		internal MMTabItem tab4;
		internal MMTabItem tab3;
		internal MMTabItem tabInfo;
		private bool _contentLoaded;
		/// <summary>
		/// The view model type is assigned before InitializeComponent, so it is already set while
		/// the markup loads.
		/// </summary>
		public MMFlash2_Input()
		{
            this.ViewModelType = typeof(MMFlash2_Input_ViewModel);
            this.InitializeComponent();
		}
		/// <summary>
		/// The _contentLoaded flag makes any repeat call return at once, so the XAML resource at
		/// the relative component URI is loaded only once per instance.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/flash2/mmflash2_input.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			// Ids 1 to 7 map to the named elements. Id 5 fills tab4 and id 6 fills tab3, so the
			// case order does not follow the tab numbers. Any other id only sets _contentLoaded
			// and stores nothing.
			switch (connectionId)
			{
			case 1:
				this.tabInput = (MMTabStrip)target;
				return;
			case 2:
				this.tab0 = (MMTabItem)target;
				return;
			case 3:
				this.tab1 = (MMTabItem)target;
				return;
			case 4:
				this.tab2 = (MMTabItem)target;
				return;
			case 5:
				this.tab4 = (MMTabItem)target;
				return;
			case 6:
				this.tab3 = (MMTabItem)target;
				return;
			case 7:
				this.tabInfo = (MMTabItem)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
