/*
 * Backs a tab page for measurement equipment. It has a combo that maps two display choices onto
 * the string at @main.Input.EQUIPMENT, two group boxes and four value fields. Each item is a
 * static declaration registered against this view model type and read back by a matching
 * object-typed wrapper through GetValue. No enabled state is stored here. Each group box and field
 * carries an IsEnabledCondition test on a node under @main.CC Nodes, so availability follows that
 * data.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
    /// <summary>
    /// Purely declarative, with no commands and no methods beyond the property wrappers.
    /// </summary>
    public class MMDataMixt_Inp_Equip_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        ///     Property declaration for fraMeasMethod_state
        /// </summary>
        public static readonly CxvPropertyDeclaration fraMeasMethod_state_Property =
            CxvPropertyDeclaration.Register("fraMeasMethod_state", typeof(MMDataMixt_Inp_Equip_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.ACCMET"
                    }
                });

        /// <summary>
        ///     Property declaration for cboMeasurementMethod_MultiMap
        /// </summary>
        public static readonly CxvPropertyDeclaration cboMeasurementMethod_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboMeasurementMethod_MultiMap", typeof(MMDataMixt_Inp_Equip_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This name is the key that both options' CxvMultiMapValue entries
                            // refer to through Variable, so a rename must change all three places
                            // together.
                            Name = "cboMeasurementMethod_Equipment",
                            DataPath = "@main.Input.EQUIPMENT"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Value is the option's own identifier and differs from the string
                            // written to EQUIPMENT, which is set in Values.
                            Display = "Ebulliometry method",
                            DisplayResourceKey =
                                "MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display_Ebulliometry_method",
                            Value = "cboMeasurementMethod_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Picking the ebulliometry option writes EBULLIOMETER to
                                    // @main.Input.EQUIPMENT.
                                    Variable = "cboMeasurementMethod_Equipment", Value = "EBULLIOMETER"
                                }
                            }
                        },

                        new CxvMultiMapOption
                        {
                            Display = "Static method",
                            DisplayResourceKey = "MMDataMixt_Inp_Equip_ViewModel__CxvMultiMapOption_Display_Static_method",
                            Value = "cboMeasurementMethod_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Picking the static option writes STATIC-CELL to the same
                                    // EQUIPMENT variable.
                                    Variable = "cboMeasurementMethod_Equipment", Value = "STATIC-CELL"
                                }
                            }
                        }
                    }
                });

        /// <summary>
        ///     Property declaration for fraEquipConst_state
        /// </summary>
        public static readonly CxvPropertyDeclaration fraEquipConst_state_Property =
            CxvPropertyDeclaration.Register("fraEquipConst_state", typeof(MMDataMixt_Inp_Equip_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.ACCMET"
                    }
                });

        /// <summary>
        ///     Property declaration for lbtuStaticConst_0_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuStaticConst_0_var1_Property =
            CxvPropertyDeclaration.Register("lbtuStaticConst_0_var1", typeof(MMDataMixt_Inp_Equip_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.RATIO_VOLUME",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.RVOLQUA"
                    }
                });

        /// <summary>
        ///     Property declaration for lbtuCellVolume_0_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCellVolume_0_var1_Property =
            CxvPropertyDeclaration.Register("lbtuCellVolume_0_var1", typeof(MMDataMixt_Inp_Equip_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CELL_VOLUME",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.CELLVOL"
                    }
                });

        /// <summary>
        ///     Property declaration for lbtuEbulConst_0_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEbulConst_0_var1_Property =
            CxvPropertyDeclaration.Register("lbtuEbulConst_0_var1", typeof(MMDataMixt_Inp_Equip_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.EBUL_CONST",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.RVOLQUAL"
                    }
                });

        /// <summary>
        ///     Property declaration for lbtuCoefEvap_0_var1
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCoefEvap_0_var1_Property =
            CxvPropertyDeclaration.Register("lbtuCoefEvap_0_var1", typeof(MMDataMixt_Inp_Equip_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.RATIO_VL",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.RVOLQUAL"
                    }
                });

        /// <summary>
        ///     Read only property wrapper for fraMeasMethod_state
        /// </summary>
        public object fraMeasMethod_state
        {
            // Enabled by the test on @main.CC Nodes.ACCMET, the same node that controls
            // fraEquipConst_state.
            get { return GetValue(fraMeasMethod_state_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for cboMeasurementMethod_MultiMap
        /// </summary>
        public object cboMeasurementMethod_MultiMap
        {
            // Returns the framework's evaluation of the multi-map, which links the two options to
            // EQUIPMENT.
            get { return GetValue(cboMeasurementMethod_MultiMap_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for fraEquipConst_state
        /// </summary>
        public object fraEquipConst_state
        {
            // Shares the ACCMET condition with fraMeasMethod_state, so both group boxes are
            // enabled or disabled together.
            get { return GetValue(fraEquipConst_state_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for lbtuStaticConst_0_var1
        /// </summary>
        public object lbtuStaticConst_0_var1
        {
            // Binds RATIO_VOLUME, with enabled state taken from @main.CC Nodes.RVOLQUA.
            get { return GetValue(lbtuStaticConst_0_var1_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for lbtuCellVolume_0_var1
        /// </summary>
        public object lbtuCellVolume_0_var1
        {
            // Binds CELL_VOLUME, with enabled state taken from @main.CC Nodes.CELLVOL.
            get { return GetValue(lbtuCellVolume_0_var1_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for lbtuEbulConst_0_var1
        /// </summary>
        public object lbtuEbulConst_0_var1
        {
            // Binds EBUL_CONST, with enabled state taken from @main.CC Nodes.RVOLQUAL.
            get { return GetValue(lbtuEbulConst_0_var1_Property); }
        }

        /// <summary>
        ///     Read only property wrapper for lbtuCoefEvap_0_var1
        /// </summary>
        public object lbtuCoefEvap_0_var1
        {
            // Binds RATIO_VL and uses the same RVOLQUAL test as lbtuEbulConst_0_var1, so these two
            // fields switch together.
            get { return GetValue(lbtuCoefEvap_0_var1_Property); }
        }
    }
}
