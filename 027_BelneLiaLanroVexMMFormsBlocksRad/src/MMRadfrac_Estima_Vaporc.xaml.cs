using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	[ProgId("MMRadfrac.MMRadfrac_Estima_Vaporc")]
	public partial class MMRadfrac_Estima_Vaporc : MMTabPage
	{
	
		public MMRadfrac_Estima_Vaporc() 
		{
			// The view model type is set before InitializeComponent so the base page can create
			// the matching view model when it loads the markup.
			ViewModelType = typeof(MMRadfrac_Estima_Vaporc_ViewModel);
			InitializeComponent();
		}
	}

	///<Summary>
	/// Provides view model for the MMRadfrac_Estima_Vaporc form. 
	///</Summary>
	public class MMRadfrac_Estima_Vaporc_ViewModel : MMTabPageViewModel
	{
		private ICommand _cmdGenerate_Command;

		///<Summary>
		/// Provides a command associated with the 'lanroVexData' property of the 'cmdGenerate' UI widget. 
		///</Summary>
		public ICommand cmdGenerate_Command
		{
			get
			{
				// The command is created on first read and then reused, so every binding to this
				// property gets the same instance.
				if(this._cmdGenerate_Command == null)
				{
					this._cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
				}
				return this._cmdGenerate_Command;
			}
		}

       ///<summary>
		/// Provides a declaration for the data associated with the 'grdVapor_Comp' UI widget. 
		///</summary>
		public static readonly CxvPropertyDeclaration grdVapor_Comp_GridData_Property =
	    	CxvPropertyDeclaration.Register("grdVapor_Comp_GridData", typeof(MMRadfrac_Estima_Vaporc_ViewModel), new CxvVectorProperty
		{
            ItemType = typeof(grdVapor_Comp_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
			{
                Name = "y",
				DataPath = "@main.Input.Y_EST",
                UseChildId = false
            }      
		});

        ///<summary>
		/// Provides a declaration for the header associated with the 'grdVapor_Comp' UI widget. 
		///</summary>
		public static readonly CxvPropertyDeclaration grdVaporc_comp_GridHeader_Property =
    	    CxvPropertyDeclaration.Register("grdVaporc_comp_GridHeader", typeof(MMRadfrac_Estima_Vaporc_ViewModel), new CxvVectorProperty
			{
		        ItemType = typeof(grdVaporc_comp_HeaderTemplate),
    	        IndexBasis = new CxvChildCountIndexBasis
				{
    	            Name = "x",
					DataPath = "@main.Input.Y_EST.#0",
            	    UseChildId = false
        	    }      
			});

        ///<summary>
		/// Provides a declaration for the data associated with the 'grdVapor_Comp' UI widget. 
		///</summary>
		public object grdVapor_Comp_GridData
		{
        	// The value comes from the declaration registered above, which builds one row per
        	// child of Y_EST, indexed by "y".
        	get { return this.GetValue(MMRadfrac_Estima_Vaporc_ViewModel.grdVapor_Comp_GridData_Property); }
		}
        ///<summary>
		/// Provides a declaration for the header associated with the 'grdVapor_Comp' UI widget. 
		///</summary>
		public object grdVaporc_comp_GridHeader
		{
			// One header entry is built per child of the first Y_EST child, indexed by "x", so the
			// header width follows the first row only.
			get { return this.GetValue(MMRadfrac_Estima_Vaporc_ViewModel.grdVaporc_comp_GridHeader_Property); }
		}
		

		/// <summary>
		/// Provides a declaration for the items property of the 'grdVaporc_comp' grid item template. For each row, MMRadfrac_Estima_Vaporc_ViewModel.grdVaporc_comp_HeaderTemplate represents the row.
		/// </summary>
		public class grdVaporc_comp_HeaderTemplate : MMViewModel
		{
			/// <summary>
			/// Provides a declaration for the 'var1' variable of the 'grdVaporc_comp' grid. 
			/// </summary>
			public object var1 { get { return this.GetValue(MMRadfrac_Estima_Vaporc_ViewModel.grdVaporc_comp_HeaderTemplate.var1_Property); } }
			/// <summary>
			/// Provides a declaration for the the 'var1' variable of the 'grdVaporc_comp' grid. 
			/// </summary>
			public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(grdVaporc_comp_HeaderTemplate), new CxvVariableProperty 
			{ 
				ExposeAs = CxvVariableTypeCode.Real, 
				DataPath = "@main.Input.Y_EST.#0.@x" 
			});
		}
		/// <summary>
		/// Provides a declaration for the items property of the 'grdVapor_Comp' grid item template. For each row, MMRadfrac_Estima_Vaporc_ViewModel.grdVapor_Comp_GridData_ItemTemplate represents the row.
		/// </summary>
		public class grdVapor_Comp_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Provides a declaration for the 'spnY_EST_var1' variable of the 'grdVapor_Comp' grid. 
			/// </summary>
			public object spnY_EST_var1 { get { return this.GetValue(MMRadfrac_Estima_Vaporc_ViewModel.grdVapor_Comp_GridData_ItemTemplate.spnY_EST_var1_Property); } }
			/// <summary>
			/// Provides a declaration for the the 'spnY_EST_var1' variable of the 'grdVapor_Comp' grid. 
			/// </summary>
			public static readonly CxvPropertyDeclaration spnY_EST_var1_Property = CxvPropertyDeclaration.Register("spnY_EST_var1", typeof(grdVapor_Comp_GridData_ItemTemplate), new CxvVariableProperty 
			{ 
				ExposeAs = CxvVariableTypeCode.Real, 
				DataPath = "@main.Input.Y_EST.@y" 
			});

			/// <summary>
			/// Provides a declaration for the 'inner' grid item template of 'grdVapor_Comp' grid.
			/// </summary>
			public object inner
			{
				// Each row holds one inner item per child of its own Y_EST entry, so the cells for
				// row y address Y_EST.@y.@x.
				get { return this.GetValue(MMRadfrac_Estima_Vaporc_ViewModel.grdVapor_Comp_GridData_ItemTemplate.inner_Property); }
			}

			/// <summary>
			/// Provides a declaration for the the 'inner' gridItemTemplate of the 'grdVapor_Comp' gridItemEditor. 
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = 
				CxvPropertyDeclaration.Register("inner", typeof(grdVapor_Comp_GridData_ItemTemplate), 
				new CxvVectorProperty 
				{
					ItemType = typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "x",
						DataPath = "@main.Input.Y_EST.@y",
						UseChildId = false
					}      
				});
		}

        /// <summary>
		/// Provides a declaration for the items property of the 'grdVapor_Comp' scroll area item template. For each row, MMRadfrac_Estima_Vaporc_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate represents the row.
		/// </summary>
		public class grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Provides a declaration for the 'txtY_EST_var1' control of the 'grdVapor_Comp' grid. 
			/// </summary>
			public object txtY_EST_var1 { get { return this.GetValue(MMRadfrac_Estima_Vaporc_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate.txtY_EST_var1_Property); } }
			/// <summary>
			/// Provides a declaration for the the 'txtY_EST_var1' variable of the 'grdVapor_Comp' grid. 
			/// </summary>
			public static readonly CxvPropertyDeclaration txtY_EST_var1_Property = CxvPropertyDeclaration.Register("txtY_EST_var1", typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty 
			{ 
				DataPath = "@main.Input.Y_EST.@y.@x" 
			});

          /// <summary>
			/// Provides a declaration for the 'cboY_EST_var1' control of the 'grdVapor_Comp' grid. 
			/// </summary>
			public object cboY_EST_var1 { get { return this.GetValue(MMRadfrac_Estima_Vaporc_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate.cboY_EST_var1_Property); } }
			/// <summary>
			/// Provides a declaration for the the 'cboY_EST_var1' variable of the 'grdVapor_Comp' grid. 
			/// </summary>
			public static readonly CxvPropertyDeclaration cboY_EST_var1_Property = CxvPropertyDeclaration.Register("cboY_EST_var1", typeof(grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty 
			{ 
				DataPath = "@main.Input.Y_EST.@y.@x" 
			});
		}

		//*************************************************************************************************
		/// <summary>
		/// Generate button.
		/// </summary>
		/// <param name="parameter"></param>
		private void cmdGenerate_CommandExecute(object parameter)
		{
			// The dialog is opened with fixed parameters, and nothing is read back here after it
			// closes.
			DisplayFormEventArgs displayForm = new DisplayFormEventArgs
			{
				FormType = typeof(MMRadfrac_Estima_Genera),
				LegacyFlags = 0,
				HelpId = 1263,
				HelpFile = "Radfrac.hlp",
				ShowPrompts = false,
				ShortName = Resources.MMMultifrac_Estima_Flows_ViewModel_Generate_estimates_from_available_results,
			};

            // Only FRAC is set to YES, so this tab asks the dialog for composition estimates and
            // not temperatures, flows or digits.
            displayForm.Parameters.Add("TEMP", "NO");
            displayForm.Parameters.Add("FRAC", "YES");
            displayForm.Parameters.Add("FLOW", "NO");
            displayForm.Parameters.Add("DIGITS", "NO");
            // UPDATE is passed as CUSTOM rather than a preset value, and the dialog reads it under
            // this exact key.
            displayForm.Parameters.Add("UPDATE", "CUSTOM");
            // DisplayForm is called after all parameters are added, so the dialog sees the full
            // set when it opens.
            this.DisplayForm(displayForm);
	    }
	}
}
