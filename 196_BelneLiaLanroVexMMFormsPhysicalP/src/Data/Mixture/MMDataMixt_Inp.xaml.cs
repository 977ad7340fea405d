using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
	/// <summary>
	/// View Model
	/// </summary>
	public class MMDataMixt_Inp_ViewModel : MMTabPageViewModel
	{











				/// <summary>
                /// Initializes a new instance of the <see cref="MMDataMixt_Inp_ViewModel"/> class.
                /// Default constructor
                /// </summary>
				public MMDataMixt_Inp_ViewModel() 
					: base()
				{

				}

		/////////////////////////////////////////
		// Dependency properties
		// Convenient accessors for quick access
		/////////////////////////////////////////

							/// <summary>
				/// Property decalaration for the 'choice' variable
				/// </summary>
				public static readonly CxvPropertyDeclaration choice_Property =
					CxvPropertyDeclaration.Register("choice", typeof (MMDataMixt_Inp_ViewModel), new CxvParameterProperty { Parameter = "choice" });
				
				/// <summary>
				/// Direct accessor for the 'choice' variable
				/// </summary>
				public object choice
				{   
					get
					{ 
						// choice is bound through a parameter named "choice", not a data path. Its
						// value comes from whatever supplies that parameter to the page.
						return GetValue(choice_Property);	
					}
				}

		
			/// <summary>
			/// Property decalaration for the 'dataname' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration dataname_Property =
				CxvPropertyDeclaration.Register("dataname", typeof (MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.STATESPEC" });
			
			/// <summary>
			/// Direct accessor for the 'dataname' variable
			/// </summary>
			public object dataname
			{   
				get
				{ 
					// Despite its name, dataname reads @main.Input.STATESPEC rather than a
					// data-name node.
					return GetValue(dataname_Property);	
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'SUBSTRID' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration SUBSTRID_Property =
				CxvPropertyDeclaration.Register("SUBSTRID", typeof (MMDataMixt_Inp_ViewModel), new CxvParameterProperty { Parameter = "SUBSTRID" });
			
			/// <summary>
			/// Direct accessor for the 'SUBSTRID' variable
			/// </summary>
			public object SUBSTRID
			{   
				get
				{ 
					// SUBSTRID is parameter-bound like choice, so it has no stored path of its own
					// on this page.
					return GetValue(SUBSTRID_Property);	
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'VARVALUE' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration VARVALUE_Property =
				CxvPropertyDeclaration.Register("VARVALUE", typeof (MMDataMixt_Inp_ViewModel), new CxvParameterProperty { Parameter = "VARVALUE" });
			
			/// <summary>
			/// Direct accessor for the 'VARVALUE' variable
			/// </summary>
			public object VARVALUE
			{   
				get
				{ 
					// VARVALUE is parameter-bound and read-only here. There is no setter, so edits
					// go through the bindings, not this accessor.
					return GetValue(VARVALUE_Property);	
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'DATATAB1' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration DATATAB1_Property =
				CxvPropertyDeclaration.Register("DATATAB1", typeof (MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DATATAB1" });
			
			/// <summary>
			/// Direct accessor for the 'DATATAB1' variable
			/// </summary>
			public object DATATAB1
			{   
				get
				{ 
					// Read-only view of @main.CC Nodes.DATATAB1. It also feeds tab1_var completion
					// through "@DATATAB1".
					return GetValue(DATATAB1_Property);	
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'TWOCOMPS' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration TWOCOMPS_Property =
				CxvPropertyDeclaration.Register("TWOCOMPS", typeof (MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TWOCOMPONS" });
			
			/// <summary>
			/// Direct accessor for the 'TWOCOMPS' variable
			/// </summary>
			public object TWOCOMPS
			{   
				get
				{ 
					// The registered name TWOCOMPS reads the node TWOCOMPONS. The completion lists
					// above must use the registered name, not the node name.
					return GetValue(TWOCOMPS_Property);	
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'STATEOK' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration STATEOK_Property =
				CxvPropertyDeclaration.Register("STATEOK", typeof (MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STATEOK" });
			
			/// <summary>
			/// Direct accessor for the 'STATEOK' variable
			/// </summary>
			public object STATEOK
			{   
				get
				{ 
					// STATEOK is one of the three entries that must be complete before the setup
					// tab counts as done.
					return GetValue(STATEOK_Property);	
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'DATATAB2' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration DATATAB2_Property =
				CxvPropertyDeclaration.Register("DATATAB2", typeof (MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DATATAB2" });
			
			/// <summary>
			/// Direct accessor for the 'DATATAB2' variable
			/// </summary>
			public object DATATAB2
			{   
				get
				{ 
					return GetValue(DATATAB2_Property);	
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'CNSTRNT1' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration CNSTRNT1_Property =
				CxvPropertyDeclaration.Register("CNSTRNT1", typeof (MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CNSTTAB1" });
			
			/// <summary>
			/// Direct accessor for the 'CNSTRNT1' variable
			/// </summary>
			public object CNSTRNT1
			{   
				get
				{ 
					// The registered name CNSTRNT1 reads the node CNSTTAB1, so the name and the
					// stored path differ.
					return GetValue(CNSTRNT1_Property);	
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'SETUPTAB1' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration SETUPTAB1_Property =
				CxvPropertyDeclaration.Register("SETUPTAB1", typeof (MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SETUPTAB1" });
			
			/// <summary>
			/// Direct accessor for the 'SETUPTAB1' variable
			/// </summary>
			public object SETUPTAB1
			{   
				get
				{ 
					// SETUPTAB1 feeds tab0_var completion along with STATEOK and TWOCOMPS.
					return GetValue(SETUPTAB1_Property);	
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'entcons' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration entcons_Property =
				CxvPropertyDeclaration.Register("entcons", typeof (MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCONS" });

            /// <summary>
            /// Direct accessor for the 'entcons' variable
            /// </summary>
            public object entcons
            {
                get
                {
                    // entcons drives only the "entered" state of tab2_var, not its completion.
                    return GetValue(entcons_Property);
                }
            }

        /// <summary>
        /// Property decalaration for the 'METHOD' variable
        /// </summary>
        public static readonly CxvPropertyDeclaration METHOD_Property =
            CxvPropertyDeclaration.Register("METHOD", typeof(MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.METHOD" });

        /// <summary>
        /// Direct accessor for the 'METHOD' variable
        /// </summary>
        public object METHOD
        {
            get
            {
                return GetValue(METHOD_Property);
            }
        }

        /// <summary>
        /// Property decalaration for the 'ACCMET' variable
        /// </summary>
        public static readonly CxvPropertyDeclaration ACCMET_Property =
            CxvPropertyDeclaration.Register("ACCMET", typeof (MMDataMixt_Inp_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ACCMET" });

        /// <summary>
        /// Direct accessor for the 'ACCMET' variable
        /// </summary>
        public object ACCMET
        {
            get
            {
                // ACCMET controls tab3 accessibility through tab3_var. Changing its path changes
                // when the method tab is reachable.
                return GetValue(ACCMET_Property);
            }
        }

        /// <summary>
			/// Property decalaration for the 'tab0_var' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration tab0_var_Property =
				CxvPropertyDeclaration.Register("tab0_var", typeof (MMDataMixt_Inp_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@SETUPTAB1", @"@STATEOK", @"@TWOCOMPS" } });

			/// <summary>
			/// Direct accessor for the 'tab0_var' variable
			/// </summary>
			public object tab0_var
			{
				get
				{
					// Setup tab completion depends on three entries: SETUPTAB1, STATEOK and
					// TWOCOMPS. The "@" paths name registered properties of this view model, not
					// raw data paths. Renaming a registration such as "TWOCOMPS" without updating
					// this list breaks the reference.
					return GetValue(tab0_var_Property);
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'tab1_var' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration tab1_var_Property =
				CxvPropertyDeclaration.Register("tab1_var", typeof (MMDataMixt_Inp_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@DATATAB1", @"@DATATAB2" } });

			/// <summary>
			/// Direct accessor for the 'tab1_var' variable
			/// </summary>
			public object tab1_var
			{
				get
				{
					// The data tab is judged by DATATAB1 and DATATAB2 only.
					return GetValue(tab1_var_Property);
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'tab2_var' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration tab2_var_Property =
				CxvPropertyDeclaration.Register("tab2_var", typeof (MMDataMixt_Inp_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { @"@CNSTRNT1" }, EnteredDataPaths = { @"@entcons" } });

			/// <summary>
			/// Direct accessor for the 'tab2_var' variable
			/// </summary>
			public object tab2_var
			{
				get
				{
					// This tab uses CNSTRNT1 for completion but entcons only as "entered" state.
					// The constraints tab can therefore show data entered without being complete.
					return GetValue(tab2_var_Property);
				}
			}
		
			/// <summary>
			/// Property decalaration for the 'tab3_var' variable
			/// </summary>
			public static readonly CxvPropertyDeclaration tab3_var_Property =
				CxvPropertyDeclaration.Register("tab3_var", typeof (MMDataMixt_Inp_ViewModel), new CxvTabItemProperty {
					CompleteDataPaths = { @"@METHOD" }, AccessibleDataPaths = { @"@ACCMET" } });

			/// <summary>
			/// Direct accessor for the 'tab3_var' variable
			/// </summary>
			public object tab3_var
			{
				get
				{
					// The method tab takes completion from METHOD and its accessible state from
					// ACCMET, so it can be shown or hidden independently of whether a method is
					// set.
					return GetValue(tab3_var_Property);
				}
			}

	}

	/// <summary>
	/// MMDataMixt_Inp control
	/// </summary>
	[ProgId("MMDataMixt.MMDataMixt_Inp")]
	public partial class MMDataMixt_Inp : MMTabTemplate
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="MMDataMixt_Inp"/> class.
		/// </summary>
		public MMDataMixt_Inp() : base()
		{
			// ViewModelType is assigned before InitializeComponent so that the type is already set
			// while the XAML is loaded. Keep this order if more setup is added.
			ViewModelType = typeof (MMDataMixt_Inp_ViewModel);
			// The tab items tab0 to tab3 declared in the XAML pair by position with tab0_var to
			// tab3_var in the view model. tabInfo has no matching completion property.
			InitializeComponent();

		}
	}
}
