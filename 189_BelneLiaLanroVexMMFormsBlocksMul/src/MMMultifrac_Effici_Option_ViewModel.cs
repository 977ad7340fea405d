/*
 * Declares the view model for the efficiency-options tab, which edits two inputs: the efficiency
 * type @main.Input.EFF (VAPOR or MURPHREE) and the method @main.Input.OPT_EFF_METH (STAGE or
 * COMPONENT). Each input is bound twice. One binding is an MMComboBox inside a group box whose
 * visibility tests the SHEFFCOL2 node; the other is an ogr selector whose own visibility tests
 * SHEFFCOL1. Both members of a pair write the same path and the same codes, so a choice made
 * through either is stored at one shared input. As in the component tab, all state sits in static
 * declarations and the properties only call GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public partial class MMMultifrac_Effici_Option_ViewModel: MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame1_state), typeof(MMMultifrac_Effici_Option_ViewModel), new CxvGroupBoxProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.SHEFFCOL2.@id"
            }
        });
        /// <summary>
        /// Binds the same EFF input, with the same VAPOR and MURPHREE codes, as ogrEFF_MultiMap and
        /// the component tab's cboType1 combo. Changing an option value in one of these without the
        /// others would let the controls store different codes for the same choice.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_MultiMap), typeof(MMMultifrac_Effici_Option_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "MMComboBox1_var1", DataPath = @"@main.Input.EFF"
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    // Each resource key joins the view-model name with the label text. The ogr
                    // copies add a _1 suffix, so every label keeps its own key even where the
                    // English text is identical.
                    Display = "Vaporization efficiencies", DisplayResourceKey = "MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization_efficiencies", Value = "MMComboBox1_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "MMComboBox1_var1", Value = "VAPOR" },
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = "Murphree efficiencies", DisplayResourceKey = "MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree_efficiencies", Value = "MMComboBox1_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "MMComboBox1_var1", Value = "MURPHREE" },
                    }
                },
            }
        });
        /// <summary>
        /// Tests the same SHEFFCOL2 node as MMFrame1, so the two frames are shown or hidden
        /// together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame2_state), typeof(MMMultifrac_Effici_Option_ViewModel), new CxvGroupBoxProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.SHEFFCOL2.@id"
            }
        });
        /// <summary>
        /// Selects how efficiencies are supplied by writing STAGE or COMPONENT to OPT_EFF_METH.
        /// These are the same path and codes that ogrOPT_EFF_METH_MultiMap uses.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox2_MultiMap), typeof(MMMultifrac_Effici_Option_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "MMComboBox2_var1", DataPath = @"@main.Input.OPT_EFF_METH"
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    Display = "Specify stage efficiencies", DisplayResourceKey = "MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_stage_efficiencies", Value = "MMComboBox2_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "MMComboBox2_var1", Value = "STAGE" },
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = "Specify efficiencies for individual components", DisplayResourceKey = "MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_individual_c", Value = "MMComboBox2_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "MMComboBox2_var1", Value = "COMPONENT" },
                    }
                },
            }
        });
        /// <summary>
        /// Here the visibility test is set on the multimap itself rather than on an enclosing group
        /// box, and it checks SHEFFCOL1 instead of SHEFFCOL2.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_EFF_METH_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ogrOPT_EFF_METH_MultiMap), typeof(MMMultifrac_Effici_Option_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "ogrOPT_EFF_METH_display", DataPath = @"@main.Input.OPT_EFF_METH"
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    // This display text ends with a space, so it is not character-for-character
                    // equal to the MMComboBox2 label, although both store STAGE.
                    Display = "Specify stage efficiencies ", DisplayResourceKey = "MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_stage_efficiencies_1", Value = "ogrOPT_EFF_METH_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "ogrOPT_EFF_METH_display", Value = "STAGE" },
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = "Specify efficiencies for individual components", DisplayResourceKey = "MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Specify_efficiencies_for_individual_c_1", Value = "ogrOPT_EFF_METH_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "ogrOPT_EFF_METH_display", Value = "COMPONENT" },
                    }
                },
            },
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.SHEFFCOL1.@id"
            }
        });
        /// <summary>
        /// The EFF counterpart of the ogrOPT_EFF_METH selector. It is shown under the same
        /// SHEFFCOL1 test and writes the same codes as MMComboBox1_MultiMap.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrEFF_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ogrEFF_MultiMap), typeof(MMMultifrac_Effici_Option_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "ogrEFF_display", DataPath = @"@main.Input.EFF"
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    Display = "Vaporization efficiencies", DisplayResourceKey = "MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization_efficiencies_1", Value = "ogrEFF_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "ogrEFF_display", Value = "VAPOR" },
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = "Murphree efficiencies", DisplayResourceKey = "MMMultifrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree_efficiencies_1", Value = "ogrEFF_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue(){ Variable = "ogrEFF_display", Value = "MURPHREE" },
                    }
                },
            },
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.SHEFFCOL1.@id"
            }
        });
        
        /// <summary>
        /// None of these accessors has a setter; each only returns the value held for its
        /// declaration. Because registration uses nameof, renaming a property also renames its
        /// registered declaration.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }
        public object MMComboBox1_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }
        public object MMFrame2_state
        {
            get
            {
                return this.GetValue(MMFrame2_state_Property);
            }
        }
        public object MMComboBox2_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }
        public object ogrOPT_EFF_METH_MultiMap
        {
            get
            {
                return this.GetValue(ogrOPT_EFF_METH_MultiMap_Property);
            }
        }
        /// <summary>
        /// Reads the ogrEFF declaration, whose visibility depends on SHEFFCOL1, while
        /// MMComboBox1_MultiMap shows the same EFF input inside the SHEFFCOL2-gated frame.
        /// </summary>
        public object ogrEFF_MultiMap
        {
            get
            {
                return this.GetValue(ogrEFF_MultiMap_Property);
            }
        }
        

        /// <summary>  
        /// View Model for MMMultifrac_Effici_Option 
        /// </summary> 
        public MMMultifrac_Effici_Option_ViewModel()
        {
        }
    }
}
