using System.Runtime.InteropServices;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
	/// <summary>
	/// View Model for the 'MMPropEsti_Out' user control.
	/// </summary>
	public class MMPropEsti_Out_ViewModel : MMTabPageViewModel
	{

		/// <summary>
		/// Constructor for this class
		/// </summary>
		public MMPropEsti_Out_ViewModel()
		{
		}

		/// <summary>
		/// "choice" and "choiceN" are passed in as parameters rather than read from a data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof( MMPropEsti_Out_ViewModel), new CxvParameterProperty()
		{
			Parameter = "choice"
		});

		/// <summary>
		/// The value for <see cref="choice_Property"/>
		/// </summary>
		public object choice
		{
			get { return GetValue(choice_Property); }
		}

		public static readonly CxvPropertyDeclaration choiceN_Property = CxvPropertyDeclaration.Register("choiceN", typeof( MMPropEsti_Out_ViewModel), new CxvParameterProperty()
		{
			Parameter = "choiceN"
		});

		/// <summary>
		/// The value for <see cref="choiceN_Property"/>
		/// </summary>
		public object choiceN
		{
			get { return GetValue(choiceN_Property); }
		}

		/// <summary>
		/// The tab properties below refer to this property by its registered name "PURETAB1", so
		/// renaming it breaks the link.
		/// </summary>
		public static readonly CxvPropertyDeclaration PURETAB1_Property = CxvPropertyDeclaration.Register("PURETAB1", typeof( MMPropEsti_Out_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Estimate.Output.COMPID",
		});

		/// <summary>
		/// The value for <see cref="PURETAB1_Property"/>
		/// </summary>
		public object PURETAB1
		{
			get { return GetValue(PURETAB1_Property); }
		}

		public static readonly CxvPropertyDeclaration TDEPTAB1_Property = CxvPropertyDeclaration.Register("TDEPTAB1", typeof( MMPropEsti_Out_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Estimate.Output.COMPID2",
		});

		/// <summary>
		/// The value for <see cref="TDEPTAB1_Property"/>
		/// </summary>
		public object TDEPTAB1
		{
			get { return GetValue(TDEPTAB1_Property); }
		}

		public static readonly CxvPropertyDeclaration BINTAB1_Property = CxvPropertyDeclaration.Register("BINTAB1", typeof( MMPropEsti_Out_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Estimate.Output.COMP_NAMES",
		});

		/// <summary>
		/// The value for <see cref="BINTAB1_Property"/>
		/// </summary>
		public object BINTAB1
		{
			get { return GetValue(BINTAB1_Property); }
		}

		public static readonly CxvPropertyDeclaration UNIFTAB1_Property = CxvPropertyDeclaration.Register("UNIFTAB1", typeof( MMPropEsti_Out_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Estimate.Output.PARANAME4",
		});

		/// <summary>
		/// The value for <see cref="UNIFTAB1_Property"/>
		/// </summary>
		public object UNIFTAB1
		{
			get { return GetValue(UNIFTAB1_Property); }
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof( MMPropEsti_Out_ViewModel), new CxvTabItemProperty()
		{
			            AccessibleDataPaths = { "@PURETAB1"},
		});

		/// <summary>
		/// The value for <see cref="tab0_var_Property"/>
		/// </summary>
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof( MMPropEsti_Out_ViewModel), new CxvTabItemProperty()
		{
			            AccessibleDataPaths = { "@TDEPTAB1"},
		});

		/// <summary>
		/// The value for <see cref="tab1_var_Property"/>
		/// </summary>
		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof( MMPropEsti_Out_ViewModel), new CxvTabItemProperty()
		{
			            AccessibleDataPaths = { "@BINTAB1"},
		});

		/// <summary>
		/// The value for <see cref="tab2_var_Property"/>
		/// </summary>
		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof( MMPropEsti_Out_ViewModel), new CxvTabItemProperty()
		{
			            AccessibleDataPaths = { "@UNIFTAB1"},
		});

		/// <summary>
		/// The value for <see cref="tab3_var_Property"/>
		/// </summary>
		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}




		/// <summary>
		/// On the first update only, the "extra_message_path" parameter is resolved to "Estimate"
		/// before the base update runs, so the status output reads from the Estimate node; later
		/// updates skip this step.
		/// </summary>
		protected override void OnUpdateData()
		{
			if ( this.IsInitialUpdate )
			{
				this.ResolveUpdateParameter("extra_message_path", "Estimate");
			}

			// Called last so the base update sees the parameter resolved above.
			base.OnUpdateData();
		}



	}

	/// <summary>
	/// A user control connected by the scripting environment.
	/// 
	/// This control is backed by a user control view model named MMPropEsti_Out_ViewModel.
	/// </summary>
	[ProgIdAttribute("MMPropEsti.MMPropEsti_Out")] 
	public partial class MMPropEsti_Out : MMTabTemplate 
	{
		/// <summary>
		/// ViewModelType must be set before InitializeComponent so the tabs bind to this view
		/// model.
		/// </summary>
		public MMPropEsti_Out()
		{
			this.ViewModelType = typeof(MMPropEsti_Out_ViewModel);
			InitializeComponent();
		}
	}
}
