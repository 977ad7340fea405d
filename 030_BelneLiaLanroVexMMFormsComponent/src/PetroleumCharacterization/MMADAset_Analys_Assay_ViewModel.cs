/*
 * Declares the view model that MMADAset_Analys_Assay names as its ViewModelType, exposing
 * assay-procedure settings stored under "@main.Assay Procedures" to that tab page. Each setting is
 * a static CxvPropertyDeclaration registered against this type with a descriptor, paired with a
 * getter-only instance property that passes that declaration to the base class's GetValue. Three
 * descriptor kinds appear: group-box properties carrying an enabling test on a data path,
 * multi-map properties that tie a list of displayed options to a stored string, and plain variable
 * properties bound to one data path. The declarations are static field initializers, so they are
 * registered when the type is initialized, before any instance answers a GetValue call.
 */
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    using Microsoft.Practices.Composite.Presentation.Commands;

    /// <summary>
    /// The class has no instance fields of its own; each of its nine public properties reads
    /// through GetValue with its matching static declaration. None of them has a setter, so nothing
    /// in this class assigns the mapped values.
    /// </summary>
    public class MMADAset_Analys_Assay_ViewModel:MMTabPageViewModel
    {

                        /// <summary>
		/// The fraDistil_state_Property property declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraDistil_state_Property = 
                CxvPropertyDeclaration.Register(
                        "fraDistil_state", 
                        typeof(MMADAset_Analys_Assay_ViewModel), 
                        new CxvGroupBoxProperty()
							{						
								IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.Assay Procedures.CC Nodes.PROCA" }
							});         
		

						/// <summary>
		/// Gets the fraDistil_state.
		/// </summary>
		public object fraDistil_state
		{
			// Backs the fraDistil frame. Its descriptor enables the frame from a logical test on
			// "CC Nodes.PROCA", the same data path fraCurve_state tests, so both frames follow one
			// value.
			get
			{
				// Returns object, not bool, because the result is whatever GetValue yields for a
				// group-box descriptor; callers should not cast it to a fixed type.
				return GetValue(fraDistil_state_Property);
			}
		}		
		
				
		
		
						/// <summary>
		/// The MMComboBox4_MultiMap_Property property declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                        "MMComboBox4_MultiMap", 
                        typeof(MMADAset_Analys_Assay_ViewModel), 
                        new CxvMultiMapProperty()
            {
                Variables = 
                    {
                        new CxvMultiMapVariable() { Name = "MMComboBox4_d1160_meth", DataPath = "@main.Assay Procedures.Input.D1160_METH" }, 
                    },   
                Options = 
                    { 
                        new CxvMultiMapOption()
                        { 
                            // Display is the shown label, Value ("MMComboBox4_MultiMapOption_1")
                            // identifies the option itself, and the single Values entry is the
                            // string written for D1160_METH. Here label and stored string match
                            // (API63 to API63), but they need not, as MMComboBox2 shows.
                            Display = "API63", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API63", 
                            Value = "MMComboBox4_MultiMapOption_1", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox4_d1160_meth", Value = "API63" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "PML", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_PML", 
                            Value = "MMComboBox4_MultiMapOption_2", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox4_d1160_meth", Value = "PML" }, 	
                            },
                        }, 
                    }
                });         
		

						/// <summary>
		/// Gets the MMComboBox4_MultiMap.
		/// </summary>
		public object MMComboBox4_MultiMap
		{
			// Exposes the two-option mapping for D1160_METH. Each option sets exactly one
			// variable, so choosing PML stores "PML" and nothing else.
			get
			{
				// Passes the multi-map declaration to GetValue; the returned object is what the
				// combo box binds to.
				return GetValue(MMComboBox4_MultiMap_Property);
			}
		}		
		
				
		
		
						/// <summary>
		/// The MMComboBox2_MultiMap_Property property declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                        "MMComboBox2_MultiMap", 
                        typeof(MMADAset_Analys_Assay_ViewModel), 
                        new CxvMultiMapProperty()
            {
                Variables = 
                    {
                        new CxvMultiMapVariable() { Name = "MMComboBox2_D86_METH", DataPath = "@main.Assay Procedures.Input.D86_METH" }, 
                    },   
                Options = 
                    { 
                        new CxvMultiMapOption()
                        { 
                            // Six options map onto D86_METH. For two of them the stored string
                            // differs from the label: "Edmister" stores EDMISTER and
                            // "Edmister-Okamato" stores ED-OK, so code comparing the data at this
                            // path must use the stored strings, not the labels. The PML option's
                            // resource key takes a _1 suffix because the plain PML key is already
                            // used by MMComboBox4.
                            Display = "API87", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API87", 
                            Value = "MMComboBox2_MultiMapOption_1", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox2_D86_METH", Value = "API87" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "API92", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API92", 
                            Value = "MMComboBox2_MultiMapOption_2", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox2_D86_METH", Value = "API92" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "API94", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API94", 
                            Value = "MMComboBox2_MultiMapOption_3", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox2_D86_METH", Value = "API94" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "Edmister", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Edmister", 
                            Value = "MMComboBox2_MultiMapOption_4", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox2_D86_METH", Value = "EDMISTER" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "Edmister-Okamato", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Edmister_Okamato", 
                            Value = "MMComboBox2_MultiMapOption_5", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox2_D86_METH", Value = "ED-OK" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "PML", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_PML_1", 
                            Value = "MMComboBox2_MultiMapOption_6", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox2_D86_METH", Value = "PML" }, 	
                            },
                        }, 
                    }
                });         
		

						/// <summary>
		/// Gets the MMComboBox2_MultiMap.
		/// </summary>
		public object MMComboBox2_MultiMap
		{
			// Exposes the six-option D86_METH mapping. The option identifiers run
			// MMComboBox2_MultiMapOption_1 through _6 in declaration order.
			get
			{
				// Looks up the mapping through the static declaration; adding an option means
				// adding it to that declaration's Options list.
				return GetValue(MMComboBox2_MultiMap_Property);
			}
		}		
		
				
		
		
						/// <summary>
		/// The MMComboBox3_MultiMap_Property property declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                        "MMComboBox3_MultiMap", 
                        typeof(MMADAset_Analys_Assay_ViewModel), 
                        new CxvMultiMapProperty()
            {
                Variables = 
                    {
                        new CxvMultiMapVariable() { Name = "MMComboBox3_d2887_meth", DataPath = "@main.Assay Procedures.Input.D2887_METH" }, 
                    },   
                Options = 
                    { 
                        new CxvMultiMapOption()
                        { 
                            // The API87 and API94 labels repeat from MMComboBox2, so their
                            // resource keys take a _1 suffix to stay distinct. TBPWT appears only
                            // in this list and not in the D86_METH one.
                            Display = "API87", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API87_1", 
                            Value = "MMComboBox3_MultiMapOption_1", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox3_d2887_meth", Value = "API87" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "API94", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_API94_1", 
                            Value = "MMComboBox3_MultiMapOption_2", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox3_d2887_meth", Value = "API94" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "TBPWT", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_TBPWT", 
                            Value = "MMComboBox3_MultiMapOption_3", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox3_d2887_meth", Value = "TBPWT" }, 	
                            },
                        }, 
                    }
                });         
		

						/// <summary>
		/// Gets the MMComboBox3_MultiMap.
		/// </summary>
		public object MMComboBox3_MultiMap
		{
			// Exposes the three-option mapping for D2887_METH. The option identifiers are local to
			// this control, so MMComboBox3_MultiMapOption_1 and MMComboBox2_MultiMapOption_1 never
			// clash even though both show API87.
			get
			{
				// GetValue here is keyed by the MMComboBox3 declaration alone; its options are
				// separate from those declared for MMComboBox2.
				return GetValue(MMComboBox3_MultiMap_Property);
			}
		}		
		
				
		
		
						/// <summary>
		/// The fraCurve_state_Property property declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraCurve_state_Property = 
                CxvPropertyDeclaration.Register(
                        "fraCurve_state", 
                        typeof(MMADAset_Analys_Assay_ViewModel), 
                        new CxvGroupBoxProperty()
							{						
								IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.Assay Procedures.CC Nodes.PROCA" }
							});         
		

						/// <summary>
		/// Gets the fraCurve_state.
		/// </summary>
		public object fraCurve_state
		{
			// Backs the fraCurve frame with the same PROCA test as fraDistil_state, so a change at
			// that one path enables or disables both frames together.
			get
			{
				// As with fraDistil_state, the result is an untyped object from the group-box
				// descriptor.
				return GetValue(fraCurve_state_Property);
			}
		}		
		
				
		
		
						/// <summary>
		/// The MMComboBox1_MultiMap_Property property declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                        "MMComboBox1_MultiMap", 
                        typeof(MMADAset_Analys_Assay_ViewModel), 
                        new CxvMultiMapProperty()
            {
                Variables = 
                    {
                        new CxvMultiMapVariable() { Name = "MMComboBox1_method", DataPath = "@main.Assay Procedures.Input.EXTRAP_METH" }, 
                    },   
                Options = 
                    { 
                        new CxvMultiMapOption()
                        { 
                            // Maps the extrapolation choice to EXTRAP_METH. Labels are mixed case
                            // while stored strings are upper case: "Probability" stores
                            // PROBABILITY and "Quadratic" stores QUADRATIC.
                            Display = "Probability", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Probability", 
                            Value = "MMComboBox1_MultiMapOption_1", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox1_method", Value = "PROBABILITY" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "Quadratic", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Quadratic", 
                            Value = "MMComboBox1_MultiMapOption_2", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "MMComboBox1_method", Value = "QUADRATIC" }, 	
                            },
                        }, 
                    }
                });         
		

						/// <summary>
		/// Gets the MMComboBox1_MultiMap.
		/// </summary>
		public object MMComboBox1_MultiMap
		{
			// Exposes the two-option mapping for EXTRAP_METH. Its single variable is named
			// MMComboBox1_method, and each option's Values entry must name that variable exactly
			// for the option to set it.
			get
			{
				// Passes the EXTRAP_METH declaration to GetValue; the combo box's choices come
				// from this mapping.
				return GetValue(MMComboBox1_MultiMap_Property);
			}
		}		
		
				
		
		
						/// <summary>
		/// The MMLBUText2_ep_Property property declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_ep_Property = 
                CxvPropertyDeclaration.Register(
                        "MMLBUText2_ep", 
                        typeof(MMADAset_Analys_Assay_ViewModel), 
                        new CxvVariableProperty() { DataPath = "@main.Assay Procedures.Input.EP" });         
		

						/// <summary>
		/// Gets the MMLBUText2_ep.
		/// </summary>
		public object MMLBUText2_ep
		{
			// Plain variable property: no options and no enabling condition, just a direct binding
			// to "Assay Procedures.Input.EP".
			get
			{
				// Whatever GetValue yields for the EP path is returned unchanged; there is no
				// conversion or validation in this class.
				return GetValue(MMLBUText2_ep_Property);
			}
		}		
		
				
		
		
						/// <summary>
		/// The MMLBUText1_ibp_Property property declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_ibp_Property = 
                CxvPropertyDeclaration.Register(
                        "MMLBUText1_ibp", 
                        typeof(MMADAset_Analys_Assay_ViewModel), 
                        new CxvVariableProperty() { DataPath = "@main.Assay Procedures.Input.IBP" });         
		

						/// <summary>
		/// Gets the MMLBUText1_ibp.
		/// </summary>
		public object MMLBUText1_ibp
		{
			// Plain variable property bound directly to "Assay Procedures.Input.IBP", declared the
			// same way as MMLBUText2_ep.
			get
			{
				// Returns the raw value for IBP from GetValue; an empty or missing value reaches
				// the view as GetValue produces it.
				return GetValue(MMLBUText1_ibp_Property);
			}
		}		
		
				
		
		
						/// <summary>
		/// The ogrADAprocedure_MultiMap_Property property declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrADAprocedure_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                        "ogrADAprocedure_MultiMap", 
                        typeof(MMADAset_Analys_Assay_ViewModel), 
                        new CxvMultiMapProperty()
            {
                Variables = 
                    {
                        new CxvMultiMapVariable() { Name = "ogrADAprocedure_procedure", DataPath = "@main.Assay Procedures.Input.PROCEDURE" }, 
                    },   
                Options = 
                    { 
                        new CxvMultiMapOption()
                        { 
                            // The shown label and the stored string differ: "Current version"
                            // stores REL9 and "Legacy version" stores PRE-REL9. Logic that reads
                            // PROCEDURE sees only those stored strings. Option identifiers follow
                            // the pattern control name, _MultiMapOption_, then a number counted
                            // from 1 in declaration order.
                            Display = "Current version", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Version_9_or_later", 
                            Value = "ogrADAprocedure_MultiMapOption_1", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "ogrADAprocedure_procedure", Value = "REL9" }, 	
                            },
                        }, 
                        new CxvMultiMapOption()
                        { 
                            Display = "Legacy version", 
                            DisplayResourceKey="MMADAset_Analys_Assay_ViewModel__CxvMultiMapOption_Display_Version_8_or_earlier", 
                            Value = "ogrADAprocedure_MultiMapOption_2", 
                            Values =
                            {
                                new CxvMultiMapValue() { Variable = "ogrADAprocedure_procedure", Value = "PRE-REL9" }, 	
                            },
                        }, 
                    }
                });         
		

						/// <summary>
		/// Gets the ogrADAprocedure_MultiMap.
		/// </summary>
		public object ogrADAprocedure_MultiMap
		{
			// Exposes the two-option PROCEDURE mapping. Unlike the combo-box properties, its name
			// starts with ogr, but it uses the same multi-map descriptor type.
			get
			{
				// Reads the PROCEDURE mapping through the same GetValue path used by every other
				// property in this class.
				return GetValue(ogrADAprocedure_MultiMap_Property);
			}
		}		
        
       
    }
	
}
