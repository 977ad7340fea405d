/*
 * Declares three choice groups for a column efficiency page: the efficiency method, the handling
 * of two liquid phases, and the efficiency type. Each group is a multi-map that ties a short list
 * of labeled options to one input under @main.Input. An option is tied to the input by the value
 * string it assigns to the group's single display variable. Each static declaration is registered
 * against this view model type under a name, and the matching instance property reads its current
 * value through GetValue. Only the two-liquid-phase group declares an enable condition.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Class implementing the logic for MMRadfrac_Effici_Option page
    /// </summary>
    public class MMRadfrac_Effici_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declaration for ogrOPT_EFF_METH of type MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_EFF_METH_MultiMap_Property =
                    CxvPropertyDeclaration.Register(
                    "ogrOPT_EFF_METH_MultiMap",
                    typeof(MMRadfrac_Effici_Option_ViewModel),
                    new CxvMultiMapProperty
                    {

                        Variables = 
						    {
							    new CxvMultiMapVariable
							    {
								    // This variable name links the binding to each option's value
								    // entries below. Renaming it here means renaming every
								    // Variable that refers to it; otherwise the options no longer
								    // set this input.
								    Name = "ogrOPT_EFF_METH_display",
								    DataPath = "@main.Input.OPT_EFF_METH"
							    }
						    },
                        Options = 
							{
								new CxvMultiMapOption
								{								    
								    // Each option pairs visible text and a resource key with an
								    // option identifier and the input value it stands for.
								    // Selecting this option gives OPT_EFF_METH the value STAGE.
								    Display = "Specify stage efficiencies ",
                                    DisplayResourceKey = "MMRadfrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_stage_efficiencies",
								    Value = "ogrOPT_EFF_METH_MultiMapOption_1",
									Values = 
									{
									new CxvMultiMapValue
										{
										Variable = "ogrOPT_EFF_METH_display",
										Value = "STAGE"
										}
									}
								},
                            new CxvMultiMapOption
								{								   
								    Display = "Specify efficiencies for individual components",
                                    DisplayResourceKey = "MMRadfrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_individual_com",
                            	    Value = "ogrOPT_EFF_METH_MultiMapOption_2",
									Values = 
									{
									new CxvMultiMapValue
										{
										// Worked case: when OPT_EFF_METH holds COMPONENT, this is
										// the option whose value entry matches. Option 2, with its
										// individual-component text, is then the one shown as
										// chosen.
										Variable = "ogrOPT_EFF_METH_display",
										Value = "COMPONENT"
										}
									}
								},
                            new CxvMultiMapOption
								{								    
								    Display = "Specify efficiencies for column sections",
                                    DisplayResourceKey = "MMRadfrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_column_section",
                            	    Value = "ogrOPT_EFF_METH_MultiMapOption_3",
									Values = 
									{
									new CxvMultiMapValue
										{
										// SECTION is the third and last method value. A stored
										// value other than STAGE, COMPONENT or SECTION matches no
										// option in this list.
										Variable = "ogrOPT_EFF_METH_display",
										Value = "SECTION"
										}
									}
								},
							}
                    }
                    );

        /// <summary>
        /// Declaration for ogrOPT_EFF_3PH of type MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_EFF_3PH_MultiMap_Property =
                    CxvPropertyDeclaration.Register(
                    "ogrOPT_EFF_3PH_MultiMap",
                    typeof(MMRadfrac_Effici_Option_ViewModel),
                    new CxvMultiMapProperty
                    {
                        IsEnabledCondition = new CxvLogicalTest
                        {                            
                            DataPath = "@main.CC Nodes.ENOPTEFF3PH",                                                  
                        },
                        Variables = 
						    {
							    new CxvMultiMapVariable
							    {
								    // This group is enabled through the logical test on @main.CC
								    // Nodes.ENOPTEFF3PH; the other two groups declare no such
								    // condition. OPT_EFF_3PH is bound through this variable name.
								    Name = "ogrOPT_EFF_3PH_display",
								    DataPath = "@main.Input.OPT_EFF_3PH"
							    }
						    },
                        Options = 
							{
								new CxvMultiMapOption
								{
								    // TL is the value stored when one efficiency is shared by both
								    // liquid phases.
								    Display = "Specify the same efficiency for both liquid phases",
                                    DisplayResourceKey = "MMRadfrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_the_same_efficiency_for_both_li",
								    Value = "ogrOPT_EFF_3PH_MultiMapOption_1",
									Values = 
									{
									new CxvMultiMapValue
										{
										Variable = "ogrOPT_EFF_3PH_display",
										Value = "TL"
										}
									}
								},
                                new CxvMultiMapOption
								{    							    
								    Display = "Specify different efficiencies for the two liquid phases",
                                    DisplayResourceKey = "MMRadfrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_different_efficiencies_for_the_",
								    Value = "ogrOPT_EFF_3PH_MultiMapOption_2",
									Values = 
									{
									new CxvMultiMapValue
										{
										// L1L2 selects separate efficiencies for each liquid
										// phase. The group has only these two options.
										Variable = "ogrOPT_EFF_3PH_display",
										Value = "L1L2"
										}
									}
								},
							}
                    }
                    );

        /// <summary>
        /// Declaration for ogrEFF of type MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrEFF_MultiMap_Property =
                    CxvPropertyDeclaration.Register(
                    "ogrEFF_MultiMap",
                    typeof(MMRadfrac_Effici_Option_ViewModel),
                    new CxvMultiMapProperty
                    {
                        Variables = 
						    {
							    new CxvMultiMapVariable
							    {
								    // Binds the efficiency type to @main.Input.EFF. Both options
								    // below refer back to this name.
								    Name = "ogrEFF_display",
								    DataPath = "@main.Input.EFF"
							    }
						    },
                        Options = 
							{
								new CxvMultiMapOption
								{
								    Display = "Vaporization efficiencies",
                                    DisplayResourceKey = "MMRadfrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization_efficiencies",
								    Value = "ogrEFF_MultiMapOption_1",
									Values = 
									{
									new CxvMultiMapValue
										{
										// VAPOR is the stored value for vaporization efficiencies.
										Variable = "ogrEFF_display",
										Value = "VAPOR"
										}
									}
								},
								new CxvMultiMapOption
								{								    
								    Display = "Murphree efficiencies",
                                    DisplayResourceKey = "MMRadfrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree_efficiencies",
								    Value = "ogrEFF_MultiMapOption_2",
									Values = 
									{
									new CxvMultiMapValue
										{
										// MURPHREE is the stored value for Murphree efficiencies.
										// Like the method group, this group declares no enable
										// condition.
										Variable = "ogrEFF_display",
										Value = "MURPHREE"
										}
									}
								},
							}
                    }
                    );

        /// <summary>
        /// Read-only wrapper that returns object from GetValue with the matching static
        /// declaration. It adds no logic of its own.
        /// </summary>
        public object ogrOPT_EFF_METH_MultiMap
        {
            get { return GetValue(ogrOPT_EFF_METH_MultiMap_Property); }
        }
        /// <summary>
        /// Exposes the two-liquid-phase group, including the state produced by its enable
        /// condition.
        /// </summary>
        public object ogrOPT_EFF_3PH_MultiMap
        {
            get { return GetValue(ogrOPT_EFF_3PH_MultiMap_Property); }
        }
        /// <summary>
        /// Exposes the efficiency type group bound to EFF.
        /// </summary>
        public object ogrEFF_MultiMap
        {
            get { return GetValue(ogrEFF_MultiMap_Property); }
        }
    }
}
