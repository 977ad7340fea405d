/*
 * Declares the data bindings for the EDR convergence options tab page. Each control on that page
 * gets a static property declaration, registered once in the static constructor, that links it to
 * a path in the block's data. The group box's state depends on one logical test. The combo box
 * maps three options onto a single input variable. The four edits each bind one input and share a
 * second logical test for their enabled state.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// MMHeatx_EDRoption_conver names this type as its ViewModelType, and each property name here
    /// starts with the name of one of that page's controls.
    /// </summary>
    public class MMHeatx_EDRoption_conver_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Handles for the group box, the combo box and the four edits, all assigned in the static
        /// constructor. Being static readonly, they are shared by every instance and cannot be
        /// reassigned later.
        /// </summary>
        public static readonly CxvPropertyDeclaration Framconv_state_Property;
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

        /// <summary>
        /// The getters are read-only and return object; GetValue on the base class turns each
        /// declaration into its value.
        /// </summary>
        public object Framconv_state
        {
            get { return GetValue(Framconv_state_Property); }
        }
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        /// <summary>
        /// Runs once before the type is first used, so every declaration is registered before any
        /// getter passes it to GetValue.
        /// </summary>
        static MMHeatx_EDRoption_conver_ViewModel()
        {
            // The group box's enabled and visible states both depend on the same test of the
            // CONVRIG node, so they change on one condition.
            Framconv_state_Property = CxvPropertyDeclaration.Register("Framconv_state", typeof(MMHeatx_EDRoption_conver_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CONVRIG",

                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CONVRIG",

                },

            });
            // Multi-map with one variable, bound to TASC_METHOD; each option lists the string it
            // maps to that variable. For example, the option shown as Standard maps
            // MMComboBox1_var1 to STANDARD, and Decided by EDR maps it to EDR-DEFAULT.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeatx_EDRoption_conver_ViewModel), new CxvMultiMapProperty
                {
                    Variables = {
                        new CxvMultiMapVariable{
                            // The options below refer to this variable by this name, not by its
                            // data path, so renaming it means updating every Variable entry.
                            Name = "MMComboBox1_var1",
                            DataPath = "@main.Input.TASC_METHOD",

                        },
                        
                    },
                    Options={
                    	new CxvMultiMapOption{
                    		// The option's own Value only identifies the option; the string
                    		// written to the data is the Value inside Values.
                    		Display = "Decided by EDR",
                    		DisplayResourceKey = "MMHeatx_EDRoption_conver_ViewModel__CxvMultiMapOption_Display_Decided_by_EDR",
                    		Value = "MMComboBox1_MultiMapOption_1",
                    		Values = 
                    		{
                    			new CxvMultiMapValue{
                    				Variable = "MMComboBox1_var1",
                    				Value = "EDR-DEFAULT",

                    			},
                    		},

                    	},
                    	new CxvMultiMapOption{
                    		Display = "Advanced ",
                    		DisplayResourceKey = "MMHeatx_EDRoption_conver_ViewModel__CxvMultiMapOption_Display_Advanced",
                    		Value = "MMComboBox1_MultiMapOption_2",
                    		Values = 
                    		{
                    			new CxvMultiMapValue{
                    				Variable = "MMComboBox1_var1",
                    				Value = "ADVANCED",

                    			},
                    		},

                    	},
                    	new CxvMultiMapOption{
                    		Display = "Standard",
                    		DisplayResourceKey = "MMHeatx_EDRoption_conver_ViewModel__CxvMultiMapOption_Display_Standard",
                    		Value = "MMComboBox1_MultiMapOption_3",
                    		Values = 
                    		{
                    			new CxvMultiMapValue{
                    				Variable = "MMComboBox1_var1",
                    				Value = "STANDARD",

                    			},
                    		},

                    	},

                    },

                                    });
            // Each of the four edits binds one Input path and shares the CONVSPEC test for its
            // enabled state; unlike the group box, they have no visibility condition.
            MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_EDRoption_conver_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.DUTY_Q_TOL",
                IsEnabledCondition = new CxvLogicalTest{
                	DataPath = "@main.CC Nodes.CONVSPEC",

                },

            });
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_EDRoption_conver_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.OUTLET_P_TOL",
                IsEnabledCondition = new CxvLogicalTest{
                	DataPath = "@main.CC Nodes.CONVSPEC",

                },

            });
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_EDRoption_conver_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.MAX_CONV_IT",
                IsEnabledCondition = new CxvLogicalTest{
                	DataPath = "@main.CC Nodes.CONVSPEC",

                },

            });
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHeatx_EDRoption_conver_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.Q_RELAX_PARM",
                IsEnabledCondition = new CxvLogicalTest{
                	DataPath = "@main.CC Nodes.CONVSPEC",

                },

            });

        }//end of static constructor


    }
}//end of namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
