/*
 * Declares the bindable properties behind a tab page of efficiency results; each static
 * CxvPropertyDeclaration registers a named property with a descriptor, and a matching getter reads
 * it through GetValue. The chosen view in Views_Selected, whose items come from
 * Views_AdvCollection, drives compeff, which picks one output data path. grdComp_GridData walks
 * the children of compeff by index y, and each row's inner vector walks that row's children by
 * index x, so the grid's shape follows whichever output compeff resolved to. PH3 decides which
 * view items are offered.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using System.Resources;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    ///  All model parameters and attributes are defined here.
    /// </summary>
    public class MMRadfrac_Profil_Effici_ViewModel : MMTabPageViewModel
    {
		
		/// <summary>
		/// exposed variable advcbo2_var1 for advcbo2 combobox including advance option.
		/// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register( 		"advcbo2_var1", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvParameterProperty()         { 		        Parameter = "_2effvalue" 		}  		 );

        /// <summary>
        /// Reads the parameter "_2effvalue"; advcbo2_AdvCollection writes its selected item into
        /// this Value through its SelectedItemBinding.
        /// </summary>
        public object advcbo2_var1
        {
            get
            {
                // Each getter in this class returns its value through GetValue with its own
                // declaration, and none defines a setter.
                return GetValue(advcbo2_var1_Property);
            }
        }

	 	/// <summary>
	 	/// exposed variable advcbo1_var1 for advcbo1 combobox including advance option.
	 	/// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register( 		"advcbo1_var1", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvParameterProperty()         { 		        Parameter = "_3effvalue" 		}  		 );

        /// <summary>
        /// Reads the parameter "_3effvalue" and is the target of advcbo1_AdvCollection's
        /// SelectedItemBinding, so choosing an item there sets this Value.
        /// </summary>
        public object advcbo1_var1
        {
            get
            {
                return GetValue(advcbo1_var1_Property);
            }
        }

	 	/// <summary>
	 	/// exposed variable advcbo1_AdvCollection for advcbo1 combobox including advance option.
	 	/// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register( 		"advcbo1_AdvCollection", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvAdvCollectionProperty()         { 		UseItemsCollection = true, 	Items= 	{ 	new CxvAdvCollectionItem(){ Display="Vapor-1st liquid", DisplayResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvAdvCollectionItem_Display_Vapor_1st_liquid" } ,	new CxvAdvCollectionItem(){ Display="Vapor-2nd liquid", DisplayResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvAdvCollectionItem_Display_Vapor_2nd_liquid" }	},		SelectedItemBinding = "advcbo1_var1.Value",		CreateNewPrompt = "View:", CreateNewPromptResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1" 		}  		 );

        /// <summary>
        /// Offers a fixed list of two items, "Vapor-1st liquid" and "Vapor-2nd liquid", each with
        /// display text looked up by resource key; unlike advcbo2_AdvCollection it is not marked
        /// IsCalculated.
        /// </summary>
        public object advcbo1_AdvCollection
        {
            get
            {
                return GetValue(advcbo1_AdvCollection_Property);
            }
        }

	 	/// <summary>
	 	/// PVar PH3 for 
	 	/// </summary>
        public static CxvPropertyDeclaration PH3_Property = CxvPropertyDeclaration.Register( 		"PH3", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvLogicalProperty()         { 		        DataPath = "@main.Output.EFF_PH" ,		        Operator = CxvLogicalOperator.EqualTo,		        Value="3" 		}  		 );

        /// <summary>
        /// Compares the output field EFF_PH with "3"; Views_AdvCollection tests this Value against
        /// true and false to choose between its two item lists.
        /// </summary>
        public object PH3
        {
            get
            {
                return GetValue(PH3_Property);
            }
        }

	 	/// <summary>
	 	/// PVar compeff for 
	 	/// </summary>
        public static CxvPropertyDeclaration compeff_Property = CxvPropertyDeclaration.Register( 		"compeff", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvPropertySelector()         { 				Choices= { new CxvPropertyChoice() 		{ 			        PropertyPath = "Views_Selected.Value" ,			Value = "Vapor-1st liquid",				Property = new CxvVariableProperty() 			{ 			        DataPath = "@main.Output.EFFICIENCY" 			} 		} , 		new CxvPropertyChoice() 		{ 			        PropertyPath = "Views_Selected.Value" ,			Value = "Vapor-2nd liquid",				Property = new CxvVariableProperty() 			{ 			        DataPath = "@main.Output.CEFF" 			} 		} , 		new CxvPropertyChoice() 		{ 			    Conditions = { 			        new CxvLogicalTest(){ 			        PropertyPath = "Views_Selected.Value" ,			Value = "Vapor-Liquid"}					,		        new CxvLogicalTest(){ 		        DataPath = "@main.Output.EFF_PH" ,		        Operator = CxvLogicalOperator.EqualTo,		        Value="2" }				},		        Operator = CxvLogicalOperator.OR,			Property = new CxvVariableProperty() 			{ 			        DataPath = "@main.Output.EFFICIENCY" 			} 		} , 		new CxvPropertyChoice() 		{ 			        IsDefaultChoice = true ,				Property = new CxvVariableProperty() 			{ 			        DataPath = "@main.Output.EFF_DUMMY" 			} 		} 				} 		}  		 );

        /// <summary>
        /// Resolves to one output path chosen by the selected view: "Vapor-1st liquid" gives
        /// EFFICIENCY, "Vapor-2nd liquid" gives CEFF, and the third choice gives EFFICIENCY when
        /// the view is "Vapor-Liquid" OR EFF_PH equals "2". When no other choice matches, the
        /// default choice points at EFF_DUMMY. For example, with EFF_PH at "2" and the view
        /// "Vapor-Liquid", both tests of the third choice hold and the value comes from EFFICIENCY.
        /// </summary>
        public object compeff
        {
            get
            {
                return GetValue(compeff_Property);
            }
        }

	 	/// <summary>
	 	/// PVar grdComp_GridData for grdComp
	 	/// </summary>
        public static CxvPropertyDeclaration grdComp_GridData_Property = CxvPropertyDeclaration.Register( 		"grdComp_GridData", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvVectorProperty()         { 				IndexBasis = new CxvChildCountIndexBasis ()		    { 	    Name="y", 	    DataPath = "@compeff" , 	    UseChildId = true, 	 	    }, 				        ItemType = typeof(grdComp_GridData_ItemTemplate)  		}  		 );

        /// <summary>
        /// Builds one row item per child of the node reached through compeff, naming the row index
        /// y and using each child's id as that index; each row is a grdComp_GridData_ItemTemplate.
        /// Because the path starts at compeff, switching the view can change how many rows there
        /// are.
        /// </summary>
        public object grdComp_GridData
        {
            get
            {
                return GetValue(grdComp_GridData_Property);
            }
        }

        /// <summary>
        /// Row model for the grid: its paths extend compeff with the row's own y, so both of its
        /// properties read from the same child of the selected output.
        /// </summary>
        public class grdComp_GridData_ItemTemplate : MMViewModel
        {
		/// <summary>
	 	/// exposed variable txtBK2_var1 for grdComp_GridData_ItemTemplate
	 	/// </summary>
            public static CxvPropertyDeclaration txtBK2_var1_Property = CxvPropertyDeclaration.Register( 		"txtBK2_var1", 		typeof(grdComp_GridData_ItemTemplate), new CxvVariableProperty()         { 		        ExposeAs = CxvVariableTypeCode.Real  ,		        DataPath = "@compeff.@y" ,		        DisplayedCase = CxsDisplayedCase.Titlecased 		}  		 );

            public object txtBK2_var1
            {
                get
                {
                    return GetValue(txtBK2_var1_Property);
                }
            }

        /// <summary>
        /// PVar inner for grdComp_GridData_ItemTemplate
        /// </summary>
            public static CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register( 		"inner", 		typeof(grdComp_GridData_ItemTemplate), new CxvVectorProperty()         { 				IndexBasis = new CxvChildCountIndexBasis ()		    { 	    Name="x", 	    DataPath = "@compeff.@y" , 	    UseChildId = true, 	 	    }, 				        ItemType = typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate)  		}  		 );

            /// <summary>
            /// Nested vector over the children of this row's node, indexed by x with child ids;
            /// each child becomes a grdComp_GridData_ItemTemplate_inner_ItemTemplate, so a row
            /// whose node has three children yields three inner items.
            /// </summary>
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }

	 	/// <summary>
	 	/// exposed variable cboEFF_0_MultiMap for cboEFF_0 textedit
	 	/// </summary>
        public static CxvPropertyDeclaration cboEFF_0_MultiMap_Property = CxvPropertyDeclaration.Register( 		"cboEFF_0_MultiMap", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvMultiMapProperty()         { 				Variables = { new CxvMultiMapVariable(){ Name="cboEFF_0_EFF", DataPath="@main.Output.EFF_TYPE" } },		Options = 		{ 		new CxvMultiMapOption() 		{ 			Display="Vaporization", DisplayResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Vaporization",			Value = "cboEFF_0_MultiMapOption_1",			Values =  { new CxvMultiMapValue() {Variable = "cboEFF_0_EFF", Value = "VAPOR"}} 		} , 		new CxvMultiMapOption() 		{ 			Display="Murphree", DisplayResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Murphree",			Value = "cboEFF_0_MultiMapOption_2",			Values =  { new CxvMultiMapValue() {Variable = "cboEFF_0_EFF", Value = "MURPHREE"}} 		} 		} 		}  		 );

        /// <summary>
        /// Maps a display choice onto the output variable EFF_TYPE: "Vaporization" stores "VAPOR"
        /// and "Murphree" stores "MURPHREE"; the option Value strings only name the options and are
        /// not the stored values.
        /// </summary>
        public object cboEFF_0_MultiMap
        {
            get
            {
                return GetValue(cboEFF_0_MultiMap_Property);
            }
        }

	 	/// <summary>
	 	/// exposed variable advcbo2_AdvCollection for advcbo2 combobox including advance option.
	 	/// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register( 		"advcbo2_AdvCollection", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvAdvCollectionProperty()         { 		UseItemsCollection = true, 		IsCalculated = true, 	Items= 	{ 	new CxvAdvCollectionItem(){ Display="Vapor-Liquid", DisplayResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid" }	},		SelectedItemBinding = "advcbo2_var1.Value",		CreateNewPrompt = "View:", CreateNewPromptResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_" 		}  		 );

        /// <summary>
        /// Marked IsCalculated and holding the single item "Vapor-Liquid"; the chosen item goes to
        /// advcbo2_var1.Value.
        /// </summary>
        public object advcbo2_AdvCollection
        {
            get
            {
                return GetValue(advcbo2_AdvCollection_Property);
            }
        }

	 	/// <summary>
	 	/// exposed variable Views_Selected for advcbo2 combobox including advance option.
	 	/// </summary>
        public static CxvPropertyDeclaration Views_Selected_Property = CxvPropertyDeclaration.Register( 		"Views_Selected", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvParameterProperty()         { 		        Parameter = "3effvalue" 		}  		 );

        /// <summary>
        /// Reads the parameter "3effvalue", which holds the current view name; compeff's first
        /// three choices test this Value, so it has to equal one of their item strings for a
        /// view-based choice to match.
        /// </summary>
        public object Views_Selected
        {
            get
            {
                return GetValue(Views_Selected_Property);
            }
        }

	 	/// <summary>
	 	/// exposed variable Views_AdvCollection for advcbo2 combobox including advance option.
	 	/// </summary>
        public static CxvPropertyDeclaration Views_AdvCollection_Property = CxvPropertyDeclaration.Register( 		"Views_AdvCollection", 		typeof(MMRadfrac_Profil_Effici_ViewModel), new CxvPropertySelector()         { 				Choices= { new CxvPropertyChoice() 		{ 			        PropertyPath = "PH3.Value" ,		        Operator = CxvLogicalOperator.EqualTo,		        Value=true,			Property = new CxvAdvCollectionProperty() 			{ 				IsCalculated = true, 		UseItemsCollection = true, 	Items= 	{ 	new CxvAdvCollectionItem(){ Display="Vapor-1st liquid", DisplayResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvAdvCollectionItem_Display_Vapor_1st_liquid" } ,	new CxvAdvCollectionItem(){ Display="Vapor-2nd liquid", DisplayResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvAdvCollectionItem_Display_Vapor_2nd_liquid" }	},		SelectedItemBinding = "Views_Selected.Value",			} 		} , 		new CxvPropertyChoice() 		{ 			        PropertyPath = "PH3.Value" ,		        Operator = CxvLogicalOperator.EqualTo,		        Value=false,			Property = new CxvAdvCollectionProperty() 			{ 				IsCalculated = true, 		UseItemsCollection = true, 	Items= 	{ 	new CxvAdvCollectionItem(){ Display="Vapor-Liquid", DisplayResourceKey="MMRadfrac_Profil_Effici_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid" }	},		SelectedItemBinding = "Views_Selected.Value",			} 		} 				} 		}  		 );

        /// <summary>
        /// Switches the view list on PH3: when it is true the list holds "Vapor-1st liquid" and
        /// "Vapor-2nd liquid", when false only "Vapor-Liquid"; both lists write their selection to
        /// Views_Selected.Value. These item strings are the same values compeff tests, which ties
        /// the offered views to the paths compeff can pick.
        /// </summary>
        public object Views_AdvCollection
        {
            get
            {
                return GetValue(Views_AdvCollection_Property);
            }
        }

        /// <summary>
        /// Cell model inside a row; its path adds the inner index x to the row's y, reaching two
        /// levels below compeff.
        /// </summary>
        public class grdComp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
		// local variables
	 	/// <summary>
	 	/// exposed variable cboCOMP_EFF_var1 for cboCOMP_EFF combobox
	 	/// </summary>
            public static CxvPropertyDeclaration cboCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register( 		"cboCOMP_EFF_var1", 		typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty()         { 		        Parameter = "x",IsLocal = true 		}  		 );

            /// <summary>
            /// Local parameter whose name, "x", matches the index name the inner vector declares.
            /// </summary>
            public object cboCOMP_EFF_var1
            {
                get
                {
                    return GetValue(cboCOMP_EFF_var1_Property);
                }
            }

	 	/// <summary>
	 	/// exposed variable txtCOMP_EFF_var1 for txtCOMP_EFF textedit
	 	/// </summary>
            public static CxvPropertyDeclaration txtCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register( 		"txtCOMP_EFF_var1", 		typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()         { 		        DataPath = "@compeff.@y.@x" 		}  		 );

            public object txtCOMP_EFF_var1
            {
                get
                {
                    return GetValue(txtCOMP_EFF_var1_Property);
                }
            }
        }
    }
}
