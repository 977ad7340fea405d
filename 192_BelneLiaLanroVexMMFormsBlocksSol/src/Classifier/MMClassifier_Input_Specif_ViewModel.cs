/*
 * Defines the Input tab view model of a classifier block as a table of statically registered
 * properties. Each property ties a form control to a value under the @main.Input data path and,
 * where one is given, to enable and visibility flags read from the @main.CC Nodes path. Combo
 * boxes are multi-map properties whose options turn one displayed choice into one or more stored
 * values, while plain fields bind a single variable directly. The instance getters return whatever
 * data the base class holds for each declaration. The one override watches the method and
 * sifter-type combos and, when either changes, keeps or clears the shared SIFT_INP value so it
 * stays among the choices offered by the sifter-input combo that belongs to the current sifter
 * type.
 */
using System;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    /// <summary>
    /// This is the view model class for Input tab of the Classifier
    /// </summary>
    public class MMClassifier_Input_Specif_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.METHOD",},
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // Each option pairs a label (Display plus a resource key) with an
                                // identifier (Value) and the variable assignments made when it is
                                // chosen; choosing this one writes FUNCTION into METHOD. The third
                                // option's key, ..._ogrMethod_MultiMapOption_3, names the same
                                // resource the change handler compares the selection against to
                                // recognise the sifter method. Its key and text must therefore
                                // stay in step with that comparison.
                                Display = "Use a classification function",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_1",
                                Value = "MMComboBox1_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="FUNCTION" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Use tabular data",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_2",
                                Value = "MMComboBox1_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="DATA" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Use a sifter model",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_3",
                                Value = "MMComboBox1_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox1_var1", Value="SIFTER" },
                                }
                            },
                    }
                }
        );
        
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.FUNCTSET"},
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.CLASS_MODEL", },
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // Here the shown label and the stored code are the same string
                                // (ROGERS, PLITT). Even so, the resource keys end in _01 and _02,
                                // unlike the _1 and _2 suffixes used by the Value identifiers.
                                Display = "ROGERS",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_01",
                                Value = "MMComboBox2_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="ROGERS" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "PLITT",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_02",
                                Value = "MMComboBox2_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox2_var1", Value="PLITT" },
                                }
                            },
                    }
                }
        );
        
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CHAREN"},
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "MMComboBox3_var1", DataPath = "@main.Input.CLASS_CHAR", },
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // The listed order is size, density, velocity, while the Value
                                // suffixes run 1, 3, 2. The resource keys also carry the
                                // MMComboBox1 prefix rather than this combo's own. Match these
                                // options by their strings, never by their position or by the
                                // prefix of a name.
                                Display = "Particle size",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_1",
                                Value = "MMComboBox3_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox3_var1", Value="SIZE" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Particle density",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_3",
                                Value = "MMComboBox3_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox3_var1", Value="DENSITY" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Particle settling velocity",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_2",
                                Value = "MMComboBox3_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox3_var1", Value="VELOCITY" },
                                }
                            },
                    }
                }
        );
        
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTEREN"},
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "MMComboBox4_var1", DataPath = "@main.Input.TYPE", },
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // The resource names of options 1 to 3 (..._MMComboBox4_Option1 to
                                // Option3) are the ones the handler tests, to choose which list of
                                // SIFT_INP codes to allow. The fourth option, IMP-HUSEMANN, has no
                                // branch there, so selecting it leaves SIFT_INP as it was. The
                                // fourth Value string carries the MMComboBox3 prefix as written.
                                Display = "Gravity counter-current",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option1",
                                Value = "MMComboBox4_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox4_var1", Value="COUNTER-CURR" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Gravity cross-current",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option2",
                                Value = "MMComboBox4_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox4_var1", Value="CROSS-CURREN" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Impeller wheel simple",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option3",
                                Value = "MMComboBox4_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox4_var1", Value="IMP-SHORTCUT" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Impeller wheel Husemann",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option4",
                                Value = "MMComboBox3_MultiMapOption_4",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox4_var1", Value="IMP-HUSEMANN" },
                                }
                            },
                    }
                }
        );
        
        public static readonly CxvPropertyDeclaration chkVelOpt_var1_Property = CxvPropertyDeclaration.Register("chkVelOpt_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.VEL_OPT",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CHKEN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CHKVI"},
                }
        );
        
        /// <summary>
        /// Cut-size field bound to CUT_SIZE. It is enabled by CUTSIZEN and shown by CUTSDVI. The
        /// cut-density field below uses a different visibility node (CUTSIZVI), so the two can
        /// appear independently.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CUT_SIZE",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CUTSIZEN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CUTSDVI"},
                }
        );
        
        /// <summary>
        /// Cut-velocity field bound to CUT_VELOCITY. It sets only an enable condition (CUTVELEN)
        /// and no visibility condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CUT_VELOCITY",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CUTVELEN"},
                }
        );
        
        /// <summary>
        /// Cut-density field bound to CUT_DENSITY, enabled by CUTDEN and shown by CUTSIZVI.
        /// Together with the cut-size field it supplies the inputs that the DENS-SIZ sifter-input
        /// choice names.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CUT_DENSITY",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CUTDEN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CUTSIZVI"},
                }
        );
        
        /// <summary>
        /// State-only property for the label beside the separation-efficiency field. It reads the
        /// same SEPAEFVI node as the field below, so the label and the field show and hide
        /// together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_label_state_Property = CxvPropertyDeclaration.Register("MMLBUText4_label_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SEPAEFVI"},
                }
        );
        
        /// <summary>
        /// Separation-efficiency field bound to EFF. Visibility comes from SEPAEFVI, as for its
        /// label, and enabling from SEPAEFEN.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.EFF",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SEPAEFEN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SEPAEFVI"},
                }
        );
        
        /// <summary>
        /// Sharpness field bound to SHARPNESS. This field and the fines-offset field below set no
        /// enable or visibility condition of their own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SHARPNESS",
                }
        );
        
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FINES_OFFSET",
                }
        );
        
        /// <summary>
        /// The three Husemann coefficient fields (HUSEMANN_A, HUSEMANN_B, HUSEMANN_K1) carry no
        /// conditions themselves. Group boxes 6 and 11 are the declarations in this class that test
        /// the HUSEMAVI node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.HUSEMANN_A",
                }
        );
        
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.HUSEMANN_B",
                }
        );
        
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.HUSEMANN_K1",
                }
        );
        
        /// <summary>
        /// Plain binding to STD_FLOW with no conditions.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.STD_FLOW",
                }
        );
        
        /// <summary>
        /// Cross-sectional area field bound to AREA, enabled by CROSAREN. It is shown by SIFTSEL1,
        /// the same node that shows the first sifter-input combo, whose options include CROS-SEC.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.AREA",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CROSAREN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTSEL1"},
                }
        );
        
        /// <summary>
        /// Length field bound to LENGTH. It shares the LENWIDEN enable node with the width field
        /// and with group box 9, so all three switch together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.LENGTH",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LENWIDEN"},
                }
        );
        
        /// <summary>
        /// Width field; it is enabled together with the length field by the LENWIDEN node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.WIDTH",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LENWIDEN"},
                }
        );
        
        /// <summary>
        /// Length-to-width ratio field bound to L_W_RATIO with no conditions of its own. Group box
        /// 16 carries the LWRATEN enable node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.L_W_RATIO",
                }
        );
        
        /// <summary>
        /// Wheel-height field bound to WHEEL_HEIGHT, enabled by IWHEN. The three wheel fields share
        /// the visibility node IMPLVI but each has its own enable node (IWHEN, IWREN, IRSEN). This
        /// lets each of them be locked or editable on its own while the group is shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.WHEEL_HEIGHT",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.IWHEN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.IMPLVI"},
                }
        );
        
        /// <summary>
        /// Wheel-radius field bound to WHEEL_RADIUS, enabled by IWREN and shown by IMPLVI.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.WHEEL_RADIUS",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.IWREN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.IMPLVI"},
                }
        );
        
        /// <summary>
        /// Wheel-speed field bound to WHEEL_SPEED, enabled by IRSEN and shown by IMPLVI. Group box
        /// 10 uses a differently spelled node, IMPELLVI, for its own visibility.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.WHEEL_SPEED",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.IRSEN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.IMPLVI"},
                }
        );
        
        /// <summary>
        /// Blade-width field bound to BLADE_WIDTH. This field and the next three (BLADE_DIST,
        /// CRS_DIS_RAD, FNS_DIS_RAD) are plain bindings with no conditions.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property = CxvPropertyDeclaration.Register("MMLBUText18_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.BLADE_WIDTH",
                }
        );
        
        public static readonly CxvPropertyDeclaration MMLBUText19_var1_Property = CxvPropertyDeclaration.Register("MMLBUText19_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.BLADE_DIST",
                }
        );
        
        public static readonly CxvPropertyDeclaration MMLBUText20_var1_Property = CxvPropertyDeclaration.Register("MMLBUText20_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.CRS_DIS_RAD",
                }
        );
        
        public static readonly CxvPropertyDeclaration MMLBUText21_var1_Property = CxvPropertyDeclaration.Register("MMLBUText21_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FNS_DIS_RAD",
                }
        );
        
        /// <summary>
        /// Pressure-drop option combo bound to PDROP_OPT, storing CONSTANT or VEL-FUNCTION. No
        /// condition is set on it.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrPdrop_MultiMap_Property = CxvPropertyDeclaration.Register("ogrPdrop_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "ogrPdrop_var1", DataPath = "@main.Input.PDROP_OPT",},
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // Choosing this option writes CONSTANT. The pressure-drop field
                                // below is enabled by its own node, CONSTEN, rather than by
                                // reading this combo directly.
                                Display = "Constant",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_ogrPdrop_MultiMap_Option1",
                                Value = "ogrPdrop_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="ogrPdrop_var1", Value="CONSTANT" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Gas velocity function",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_ogrPdrop_MultiMap_Option2",
                                Value = "ogrPdrop_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="ogrPdrop_var1", Value="VEL-FUNCTION" },
                                }
                            },
                    }
                }
        );
        
        /// <summary>
        /// Pressure-drop value bound to PDROP, editable only while the CONSTEN node tests true.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText22_var1_Property = CxvPropertyDeclaration.Register("MMLBUText22_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.PDROP",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CONSTEN"},
                }
        );
        
        /// <summary>
        /// Despite the MultiMap suffix in its name, this is registered as a plain variable property
        /// bound directly to VEL_UNITS, with no option table.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVelunit_MultiMap_Property = CxvPropertyDeclaration.Register("cboVelunit_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.VEL_UNITS",
                }
        );
        
        /// <summary>
        /// Likewise a plain variable binding, here to PDROP_UNITS.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPresunit_MultiMap_Property = CxvPropertyDeclaration.Register("cboPresunit_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.PDROP_UNITS",
                }
        );
        
        /// <summary>
        /// The three coefficients PDROP_A, PDROP_B and PDROP_C are plain bindings with no
        /// conditions of their own. Group box 13 is the declaration here that has the GVFEN enable
        /// node.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboConstanta_var1_Property = CxvPropertyDeclaration.Register("cboConstanta_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.PDROP_A",
                }
        );
        
        public static readonly CxvPropertyDeclaration cboConstantb_var1_Property = CxvPropertyDeclaration.Register("cboConstantb_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.PDROP_B",
                }
        );
        
        public static readonly CxvPropertyDeclaration cboConstantc_var1_Property = CxvPropertyDeclaration.Register("cboConstantc_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.PDROP_C",
                }
        );
        
        /// <summary>
        /// Outlet-pressure option combo bound to SOLIDP_OPT and enabled by OSSPEN. It stores PDROP,
        /// INLET, AMBIENT or USER.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboOutpre_MultiMap_Property = CxvPropertyDeclaration.Register("cboOutpre_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OSSPEN"},
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "cboOutpre_var1", DataPath = "@main.Input.SOLIDP_OPT",},
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // These option labels are looked up under resource keys with the
                                // MMfabfl_Input_Specif_ViewModel prefix, not this class's own
                                // prefix. Renaming those resource entries therefore changes or
                                // breaks the labels on this tab as well.
                                Display = "Apply calculated pressure drop",
                                DisplayResourceKey="MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_1",
                                Value = "cboOutpre_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="cboOutpre_var1", Value="PDROP" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Copy from inlet pressure",
                                DisplayResourceKey="MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_2",
                                Value = "cboOutpre_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="cboOutpre_var1", Value="INLET" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Use ambient pressure",
                                DisplayResourceKey="MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_3",
                                Value = "cboOutpre_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="cboOutpre_var1", Value="AMBIENT" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Specify pressure",
                                DisplayResourceKey="MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_4",
                                Value = "cboOutpre_MultiMapOption_4",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="cboOutpre_var1", Value="USER" },
                                }
                            },
                    }
                }
        );
        
        /// <summary>
        /// Specified outlet pressure bound to SOLID_PRES. It is enabled by the OUTPEN node, which
        /// is separate from the OSSPEN node that enables the option combo above it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpeoutpre_var1_Property = CxvPropertyDeclaration.Register("cboSpeoutpre_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SOLID_PRES",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OUTPEN"},
                }
        );
        
        /// <summary>
        /// Fluid-split specification combo bound to FLUID_SPEC, with no conditions. Its four codes
        /// choose between a split fraction (FINES-SPLIT, COARSE-SPLIT) and a load (COARSE-LOAD,
        /// FINES-LOAD).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox6_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "MMComboBox6_var1", DataPath = "@main.Input.FLUID_SPEC", },
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // The resource keys here are named
                                // ..._MMComboBox2_MultiMapOption_1 to _4. These are not the keys
                                // the class-model combo uses (_01, _02), so each name points to
                                // its own resource entry.
                                Display = "Fraction of fluid in the feed to fines outlet",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_1",
                                Value = "MMComboBox6_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="FINES-SPLIT" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Fraction of fluid in the feed to coarse outlet",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_2",
                                Value = "MMComboBox6_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="COARSE-SPLIT" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Fluid load of coarse outlet",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_3",
                                Value = "MMComboBox6_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="COARSE-LOAD" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Fluid load of fines outlet",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel__MMComboBox2_MultiMapOption_4",
                                Value = "MMComboBox6_MultiMapOption_4",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="MMComboBox6_var1", Value="FINES-LOAD" },
                                }
                            },
                    }
                }
        );
        
        /// <summary>
        /// Fluid-split value bound to FLUID_SPLIT and enabled by FLUSPSET. It pairs with the two
        /// SPLIT codes of the combo above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText30_var1_Property = CxvPropertyDeclaration.Register("MMLBUText30_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FLUID_SPLIT",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.FLUSPSET"},
                }
        );
        
        /// <summary>
        /// Fluid-load value bound to FLUID_LOAD and enabled by FLULOSET. It pairs with the two LOAD
        /// codes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText31_var1_Property = CxvPropertyDeclaration.Register("MMLBUText31_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FLUID_LOAD",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.FLULOSET"},
                }
        );
        
        /// <summary>
        /// Label state for the first sifter-input combo. It is shown by SIFTSEL1, the same node as
        /// the combo itself.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_label_state_Property = CxvPropertyDeclaration.Register("MMComboBox5_label_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTSEL1"},
                }
        );
        
        public static readonly CxvPropertyDeclaration comboBox5_AdvCollection_Property = CxvPropertyDeclaration.Register("comboBox5_AdvCollection", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.INPARAEN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTSEL1"},
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "sifterinput_var", DataPath = "@main.Input.SIFT_INP",},
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // Options here set a PromptResourceKey but no literal Prompt text.
                                // The listed order (2, 1, 4, 3 by Value suffix) differs from the
                                // numbering of the identifiers, so the suffix carries no meaning
                                // about position.
                                Display = "Cut size and cut density",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option2",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt2",
                                Value = "cbosifterinput_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput_var", Value="DENS-SIZ" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Cut velocity",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option1",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt1",
                                Value = "cbosifterinput_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput_var", Value="CUT-VEL" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Separation efficiency",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option4",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt4",
                                Value = "cbosifterinput_MultiMapOption_4",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput_var", Value="SEPA-EFF" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Cross-sectional area",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option3",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt3",
                                Value = "cbosifterinput_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput_var", Value="CROS-SEC" },
                                }
                            },
                    }
                }
        );
        
        /// <summary>
        /// Label state for the second sifter-input combo, shown by SIFTSEL2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_label_state_Property = CxvPropertyDeclaration.Register("MMComboBox6_label_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTSEL2"},
                }
        );
        
        /// <summary>
        /// Second combo writing SIFT_INP, shown by SIFTSEL2. Its four codes CUT-VEL, SEPA-EFF,
        /// LEN-WIDTH and DENS-SIZ match the handler's list for the cross-current type. Compared
        /// with the first combo, LEN-WIDTH takes the place of CROS-SEC, so a stored CROS-SEC is
        /// cleared when the type changes to cross-current.
        /// </summary>
        public static readonly CxvPropertyDeclaration comboBox6_AdvCollection_Property = CxvPropertyDeclaration.Register("comboBox6_AdvCollection", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.INPARAEN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTSEL2"},
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "sifterinput1_var", DataPath = "@main.Input.SIFT_INP",},
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // Unlike the first combo, these options also give literal Prompt
                                // text next to the prompt resource key. Their resource names
                                // continue the comboBox5 numbering (Option5 to Option8) even
                                // though they belong to this combo.
                                Display = "Cut size and cut density",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option6",
                                Prompt="Cut size and cut density.",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt6",
                                Value = "cbosifterinput_MultiMapOption_6",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput1_var", Value="DENS-SIZ" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Cut velocity",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option5",
                                Prompt="Cut velocity.",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt5",
                                Value = "cbosifterinput_MultiMapOption_5",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput1_var", Value="CUT-VEL" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Separation efficiency",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option8",
                                Prompt="Separation efficiency.",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt8",
                                Value = "cbosifterinput_MultiMapOption_8",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput1_var", Value="SEPA-EFF" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Length and width",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option7",
                                Prompt="Length and width.",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt7",
                                Value = "cbosifterinput_MultiMapOption_7",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput1_var", Value="LEN-WIDTH" },
                                }
                            },
                    }
                }
        );
        
        /// <summary>
        /// Label state for the third sifter-input combo, shown by SIFTSEL3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox7_label_state_Property = CxvPropertyDeclaration.Register("MMComboBox7_label_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTSEL3"},
                }
        );
        
        /// <summary>
        /// Third combo writing SIFT_INP, shown by SIFTSEL3. Its six codes are the handler's list
        /// for the simple impeller-wheel type and share none with the other two combos. Any earlier
        /// value is therefore cleared when the type changes to that impeller option.
        /// </summary>
        public static readonly CxvPropertyDeclaration comboBox7_AdvCollection_Property = CxvPropertyDeclaration.Register("comboBox7_AdvCollection", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.INPARAEN"},
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTSEL3"},
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "sifterinput2_var", DataPath = "@main.Input.SIFT_INP",},
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // Only the first two options give Prompt text. The second uses a
                                // prompt key ending in _Option10_prompt rather than the _PromptN
                                // pattern, so resource lookups must use that exact string.
                                Display = "Height, radius and rotational speed",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option9",
                                Prompt="Height, radius and rotational speed.",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Prompt9",
                                Value = "cbosifterinput_MultiMapOption_9",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput2_var", Value="HERA-SPED" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Cut velocity, height and rotational speed",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option10",
                                Prompt="Cut velocity, height and rotational speed.",
                                PromptResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option10_prompt",
                                Value = "cbosifterinput_MultiMapOption_10",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput2_var", Value="CVHE-SPED" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Cut velocity, radius and rotational speed",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option11",
                                Value = "cbosifterinput_MultiMapOption_11",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput2_var", Value="CVRA-SPED" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Sep.efficiency, height and rotational speed",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option12",
                                Value = "cbosifterinput_MultiMapOption_12",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput2_var", Value="SPHE-SPED" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Sep.efficiency, radius and rotational speed",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option13",
                                Value = "cbosifterinput_MultiMapOption_13",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput2_var", Value="SPRA-SPED" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Sep.efficiency, radius and height",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_comboBox5_Option14",
                                Value = "cbosifterinput_MultiMapOption_14",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="sifterinput2_var", Value="SPRA-HE" },
                                }
                            },
                    }
                }
        );
        
        /// <summary>
        /// Group-box state with no conditions. The declaration exists, but it adds no enable or
        /// visibility logic.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_8_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_8_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                }
        );
        
        /// <summary>
        /// Group box 9 uses the same nodes as its length and width fields: shown by LWVI and
        /// enabled by LENWIDEN.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_9_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_9_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LWVI"},
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LENWIDEN"},
                }
        );
        
        /// <summary>
        /// Group box 10 is shown by IMPELLVI, not by the IMPLVI node that the wheel fields use.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_10_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_10_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.IMPELLVI"},
                }
        );
        
        /// <summary>
        /// Group boxes 6 and 11 are both shown by HUSEMAVI.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_6_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_6_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.HUSEMAVI"},
                }
        );
        
        /// <summary>
        /// Group boxes 3 and 5 share the MODELVIS visibility node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_3_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_3_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.MODELVIS"},
                }
        );
        
        public static readonly CxvPropertyDeclaration MMGroupBox_5_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_5_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.MODELVIS"},
                }
        );
        
        /// <summary>
        /// Group box 16 shares the LWVI visibility node with box 9 but is enabled by its own node,
        /// LWRATEN, so ratio input can be locked while length and width are not.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_16_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_16_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LWVI"},
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LWRATEN"},
                }
        );
        
        /// <summary>
        /// Group box 11 repeats box 6's HUSEMAVI condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_11_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_11_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.HUSEMAVI"},
                }
        );
        
        /// <summary>
        /// Group boxes 7 and 12 are shown by SIFTEREN, the node that also enables the sifter-type
        /// combo.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_7_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_7_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTEREN"},
                }
        );
        
        public static readonly CxvPropertyDeclaration MMGroupBox_12_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_12_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SIFTEREN"},
                }
        );
        
        /// <summary>
        /// Group box 13 has only an enable condition, GVFEN, and no visibility condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_13_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_13_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.GVFEN"},
                }
        );
        
        /// <summary>
        /// Group boxes 2 and 15 use two distinct visibility nodes, CMPVI and CMPVI2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_2_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_2_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CMPVI"},
                }
        );
        
        public static readonly CxvPropertyDeclaration MMGroupBox_15_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_15_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.CMPVI2"},
                }
        );
        
        /// <summary>
        /// Outlet-flash group, shown by the OUTLETSEL node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_OutletFlash_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_OutletFlash_state", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OUTLETSEL"},
                }
        );
        
        /// <summary>
        /// Operating-specification combo bound to OPT_OPERATE, with no condition on the combo
        /// itself. It stores OPT-HEATDU, OPT-TEMP or OPT-DELT.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOperation_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "ogrOperation_var1", DataPath = "@main.Input.OPT_OPERATE",},
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // The labels end in a colon. Choosing this option writes
                                // OPT-HEATDU; the duty field below is enabled by the DUTYSET node
                                // rather than by this combo directly.
                                Display = "Duty:",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_Duty_Var",
                                Value = "ogrOperation_MultiMapOption_1",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="ogrOperation_var1", Value="OPT-HEATDU" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Temperature:",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_Temper_Var",
                                Value = "ogrOperation_MultiMapOption_2",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="ogrOperation_var1", Value="OPT-TEMP" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Temperature change:",
                                DisplayResourceKey="MMClassifier_Input_Specif_ViewModel_Temper_Change_Var",
                                Value = "ogrOperation_MultiMapOption_3",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="ogrOperation_var1", Value="OPT-DELT" },
                                }
                            },
                    }
                }
        );
        
        /// <summary>
        /// Temperature-change field bound to DELT and enabled by DELTSET. Each operating value has
        /// its own enable node: DELTSET, TEMPSET and DUTYSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Delt_Display_Property = CxvPropertyDeclaration.Register("lbtu_Delt_Display", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.DELT",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.DELTSET"},
                }
        );
        
        /// <summary>
        /// Temperature field bound to TEMP and enabled by TEMPSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register("lbtu_Temp_Display", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TEMP",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.TEMPSET"},
                }
        );
        
        /// <summary>
        /// Pressure field bound to PRES. Unlike its neighbours, it sets no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register("lbtu_Pres_Display", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.PRES",
                }
        );
        
        /// <summary>
        /// Duty field bound to DUTY and enabled by DUTYSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register("lbtu_Duty_Display", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.DUTY",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.DUTYSET"},
                }
        );
        
        /// <summary>
        /// Initial-temperature field bound to TINIT, enabled by TEMPSET1, a node separate from
        /// TEMPSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_FlashTinit_var1_Property = CxvPropertyDeclaration.Register("MMLBUText_FlashTinit_var1", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TINIT",
                    IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.TEMPSET1"},
                }
        );
        
        /// <summary>
        /// Valid-phases combo. It is the only multi-map here that drives two variables, NPHASE and
        /// PHASE, and its option labels and prompts come from resource keys with the
        /// MMSep_Input_Outlet_ViewModel prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(@MMClassifier_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "cboValidPh_nphase", DataPath = "@main.Input.NPHASE" },
                        new CxvMultiMapVariable { Name = "cboValidPh_phase", DataPath = "@main.Input.PHASE" },
                    },
                    Options = 
                    {
                            new CxvMultiMapOption
                            {
                                // The two-phase and three-phase options assign only NPHASE, while
                                // each single-phase option also assigns PHASE. For example,
                                // Liquid-Only writes NPHASE "1" and PHASE "L", and Solid-Only
                                // writes "1" and "S". The three NPHASE "1" options differ only in
                                // PHASE. The listed order (2, 3, 1, 4, 5 by Value suffix) is not
                                // the identifier order.
                                Display = "Vapor-Liquid",
                                DisplayResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                                Value = "cboValidPh_MultiMapOption_2",
                                Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                                PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="cboValidPh_nphase", Value="2" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Vapor-Liquid-Liquid",
                                DisplayResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                                Value = "cboValidPh_MultiMapOption_3",
                                Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                                PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="cboValidPh_nphase", Value="3" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Vapor-Only",
                                DisplayResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                                Value = "cboValidPh_MultiMapOption_1",
                                Prompt = "Only a vapor phase exists.",
                                PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="cboValidPh_nphase", Value="1" },
                                    new CxvMultiMapValue { Variable="cboValidPh_phase", Value="V" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Liquid-Only",
                                DisplayResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                                Value = "cboValidPh_MultiMapOption_4",
                                Prompt = "Only a single liquid phase exists.",
                                PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="cboValidPh_nphase", Value="1" },
                                    new CxvMultiMapValue { Variable="cboValidPh_phase", Value="L" },
                                }
                            },
                            new CxvMultiMapOption
                            {
                                Display = "Solid-Only",
                                DisplayResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Solid_Only",
                                Value = "cboValidPh_MultiMapOption_5",
                                Prompt = "Only pure salts (electrolytes) or solids exist.",
                                PromptResourceKey="MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exis",
                                Values =
                                {
                                    new CxvMultiMapValue { Variable="cboValidPh_nphase", Value="1" },
                                    new CxvMultiMapValue { Variable="cboValidPh_phase", Value="S" },
                                }
                            },
                    }
                }
        );
        
        /// <summary>
        /// Each getter returns the base class's stored data for its declaration, typed as object.
        /// Callers cast it to the concrete data class, as the change handler does with
        /// CxvMultiMapPropertyData.
        /// </summary>
        public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }
        
        /// <summary>
        /// Class-model combo data, enabled by FUNCTSET.
        /// </summary>
        public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }
        
        public object MMComboBox3_MultiMap { get { return GetValue(MMComboBox3_MultiMap_Property); } }
        
        /// <summary>
        /// The change handler reads this getter and casts the result to get the current sifter-type
        /// selection.
        /// </summary>
        public object MMComboBox4_MultiMap { get { return GetValue(MMComboBox4_MultiMap_Property); } }
        
        /// <summary>
        /// Returns the checkbox data for the YES/NO VEL_OPT binding.
        /// </summary>
        public object chkVelOpt_var1 { get { return GetValue(chkVelOpt_var1_Property); } }
        
        public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
        
        public object MMLBUText3_var1 { get { return GetValue(MMLBUText3_var1_Property); } }
        
        public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }
        
        /// <summary>
        /// Label state for the separation-efficiency label; it holds visibility only.
        /// </summary>
        public object MMLBUText4_label_state { get { return GetValue(MMLBUText4_label_state_Property); } }
        
        public object MMLBUText4_var1 { get { return GetValue(MMLBUText4_var1_Property); } }
        
        public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }
        
        public object MMLBUText6_var1 { get { return GetValue(MMLBUText6_var1_Property); } }
        
        public object MMLBUText7_var1 { get { return GetValue(MMLBUText7_var1_Property); } }
        
        public object MMLBUText8_var1 { get { return GetValue(MMLBUText8_var1_Property); } }
        
        public object MMLBUText9_var1 { get { return GetValue(MMLBUText9_var1_Property); } }
        
        public object MMLBUText10_var1 { get { return GetValue(MMLBUText10_var1_Property); } }
        
        public object MMLBUText11_var1 { get { return GetValue(MMLBUText11_var1_Property); } }
        
        public object MMLBUText12_var1 { get { return GetValue(MMLBUText12_var1_Property); } }
        
        public object MMLBUText13_var1 { get { return GetValue(MMLBUText13_var1_Property); } }
        
        /// <summary>
        /// Returns the data for the L_W_RATIO binding, which has no conditions of its own.
        /// </summary>
        public object MMLBUText14_var1 { get { return GetValue(MMLBUText14_var1_Property); } }
        
        public object MMLBUText15_var1 { get { return GetValue(MMLBUText15_var1_Property); } }
        
        public object MMLBUText16_var1 { get { return GetValue(MMLBUText16_var1_Property); } }
        
        public object MMLBUText17_var1 { get { return GetValue(MMLBUText17_var1_Property); } }
        
        public object MMLBUText18_var1 { get { return GetValue(MMLBUText18_var1_Property); } }
        
        public object MMLBUText19_var1 { get { return GetValue(MMLBUText19_var1_Property); } }
        
        public object MMLBUText20_var1 { get { return GetValue(MMLBUText20_var1_Property); } }
        
        public object MMLBUText21_var1 { get { return GetValue(MMLBUText21_var1_Property); } }
        
        /// <summary>
        /// Returns the data for the pressure-drop option combo.
        /// </summary>
        public object ogrPdrop_MultiMap { get { return GetValue(ogrPdrop_MultiMap_Property); } }
        
        public object MMLBUText22_var1 { get { return GetValue(MMLBUText22_var1_Property); } }
        
        /// <summary>
        /// Returns variable-property data, even though the name suggests a multi-map.
        /// </summary>
        public object cboVelunit_MultiMap { get { return GetValue(cboVelunit_MultiMap_Property); } }
        
        public object cboPresunit_MultiMap { get { return GetValue(cboPresunit_MultiMap_Property); } }
        
        public object cboConstanta_var1 { get { return GetValue(cboConstanta_var1_Property); } }
        
        public object cboConstantb_var1 { get { return GetValue(cboConstantb_var1_Property); } }
        
        public object cboConstantc_var1 { get { return GetValue(cboConstantc_var1_Property); } }
        
        /// <summary>
        /// Returns the data for the outlet-pressure option combo.
        /// </summary>
        public object cboOutpre_MultiMap { get { return GetValue(cboOutpre_MultiMap_Property); } }
        
        public object cboSpeoutpre_var1 { get { return GetValue(cboSpeoutpre_var1_Property); } }
        
        public object MMComboBox6_MultiMap { get { return GetValue(MMComboBox6_MultiMap_Property); } }
        
        public object MMLBUText30_var1 { get { return GetValue(MMLBUText30_var1_Property); } }
        
        public object MMLBUText31_var1 { get { return GetValue(MMLBUText31_var1_Property); } }
        
        public object MMComboBox5_label_state { get { return GetValue(MMComboBox5_label_state_Property); } }
        
        /// <summary>
        /// The three sifter-input getters below return separate property data objects, even though
        /// all three write SIFT_INP.
        /// </summary>
        public object comboBox5_AdvCollection { get { return GetValue(comboBox5_AdvCollection_Property); } }
        
        public object MMComboBox6_label_state { get { return GetValue(MMComboBox6_label_state_Property); } }
        
        public object comboBox6_AdvCollection { get { return GetValue(comboBox6_AdvCollection_Property); } }
        
        public object MMComboBox7_label_state { get { return GetValue(MMComboBox7_label_state_Property); } }
        
        public object comboBox7_AdvCollection { get { return GetValue(comboBox7_AdvCollection_Property); } }
        
        /// <summary>
        /// Returns the state of group box 8, which carries no conditions.
        /// </summary>
        public object MMGroupBox_8_state { get { return GetValue(MMGroupBox_8_state_Property); } }
        
        public object MMGroupBox_9_state { get { return GetValue(MMGroupBox_9_state_Property); } }
        
        public object MMGroupBox_10_state { get { return GetValue(MMGroupBox_10_state_Property); } }
        
        public object MMGroupBox_6_state { get { return GetValue(MMGroupBox_6_state_Property); } }
        
        public object MMGroupBox_3_state { get { return GetValue(MMGroupBox_3_state_Property); } }
        
        public object MMGroupBox_5_state { get { return GetValue(MMGroupBox_5_state_Property); } }
        
        public object MMGroupBox_16_state { get { return GetValue(MMGroupBox_16_state_Property); } }
        
        public object MMGroupBox_11_state { get { return GetValue(MMGroupBox_11_state_Property); } }
        
        public object MMGroupBox_7_state { get { return GetValue(MMGroupBox_7_state_Property); } }
        
        public object MMGroupBox_12_state { get { return GetValue(MMGroupBox_12_state_Property); } }
        
        public object MMGroupBox_13_state { get { return GetValue(MMGroupBox_13_state_Property); } }
        
        public object MMGroupBox_2_state { get { return GetValue(MMGroupBox_2_state_Property); } }
        
        public object MMGroupBox_15_state { get { return GetValue(MMGroupBox_15_state_Property); } }
        
        public object MMGroupBox_OutletFlash_state { get { return GetValue(MMGroupBox_OutletFlash_state_Property); } }
        
        /// <summary>
        /// Returns the data for the operating-specification combo.
        /// </summary>
        public object ogrOperation_MultiMap { get { return GetValue(ogrOperation_MultiMap_Property); } }
        
        public object lbtu_Delt_Display { get { return GetValue(lbtu_Delt_Display_Property); } }
        
        public object lbtu_Temp_Display { get { return GetValue(lbtu_Temp_Display_Property); } }
        
        public object lbtu_Pres_Display { get { return GetValue(lbtu_Pres_Display_Property); } }
        
        public object lbtu_Duty_Display { get { return GetValue(lbtu_Duty_Display_Property); } }
        
        public object MMLBUText_FlashTinit_var1 { get { return GetValue(MMLBUText_FlashTinit_var1_Property); } }
        
        /// <summary>
        /// Returns the data for the two-variable valid-phases combo.
        /// </summary>
        public object cboValidPh_MultiMap { get { return GetValue(cboValidPh_MultiMap_Property); } }
        
        /// <summary>
        /// Runs when a sub-property of any declared property changes. When the method or sifter
        /// type changes, it checks the stored sifter-input code against the codes valid for the
        /// selected sifter type and keeps or clears it. It then always hands on to the base
        /// implementation.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The filter matches on the registered name strings, so these literals must match the
            // names passed to Register above. Every other property goes straight to the base call.
            if (pd.Name == "MMComboBox4_MultiMap" || pd.Name == "MMComboBox1_MultiMap")
            {
                // Only a change to the "Value" sub-property triggers the check; changes under any
                // other sub-property name skip it.
                if (subPropertyName == "Value")
                {
                    // Both getters are read fresh here, so the check sees both selections after
                    // the change, whichever of the two combos changed.
                    CxvMultiMapPropertyData mmd1 = MMComboBox4_MultiMap as CxvMultiMapPropertyData;
                    CxvMultiMapPropertyData mmd2 = MMComboBox1_MultiMap as CxvMultiMapPropertyData;

                    // If either combo has no selection, SIFT_INP is left untouched.
                    if (mmd1.SelectedItem != null && mmd2.SelectedItem != null)
                    {
                        // Reads the current SIFT_INP value as a string. Anything that is not a
                        // string comes back null, and null matches none of the codes below, so a
                        // branch that applies writes null back.
                        var sifterinput = ExpandDataPathAndGet("@main.Input.SIFT_INP", "value") as string;

                        // Counter-current type together with the sifter method: the allowed codes
                        // are the four offered by the first sifter-input combo. For example, a
                        // stored CUT-VEL is kept, while HERA-SPED is cleared. The selection is
                        // compared with the resource strings named after the options'
                        // DisplayResourceKey values, not with the Value identifiers.
                        if ((mmd1.SelectedItem.Equals(Resources.MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option1)) && (mmd2.SelectedItem.Equals(Resources.MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_3)))
                        {   
                            if (sifterinput == "DENS-SIZ" || sifterinput == "CUT-VEL" || sifterinput == "SEPA-EFF" || sifterinput == "CROS-SEC")
                            {
                                // The value is already valid, so the same string is written back
                                // unchanged.
                                ExpandDataPathAndSet("@main.Input.SIFT_INP", "value", sifterinput);
                            }
                            else
                            {
                                // Clears SIFT_INP so that no code from another sifter type's list
                                // remains stored while this combo is in use.
                                ExpandDataPathAndSet("@main.Input.SIFT_INP", "value", null);
                            }
                        }
                        // Cross-current type: these are separate if statements, not else-if, each
                        // testing a different type resource. The list matches the second combo, so
                        // LEN-WIDTH or DENS-SIZ is kept and CROS-SEC is cleared.
                        if ((mmd1.SelectedItem.Equals(Resources.MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option2)) && (mmd2.SelectedItem.Equals(Resources.MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_3)))
                        {
                            if (sifterinput == "CUT-VEL" || sifterinput == "SEPA-EFF" || sifterinput == "LEN-WIDTH" || sifterinput == "DENS-SIZ")
                            {
                                // Valid code for cross-current; it is written back as is.
                                ExpandDataPathAndSet("@main.Input.SIFT_INP", "value", sifterinput);
                            }
                            else
                            {
                                // Code not offered by the cross-current combo, so it is cleared.
                                ExpandDataPathAndSet("@main.Input.SIFT_INP", "value", null);
                            }
                        }
                        // Simple impeller-wheel type: the six allowed codes are those of the third
                        // combo. For example, switching from counter-current with CUT-VEL stored
                        // clears SIFT_INP, because CUT-VEL is not in this list. The Husemann
                        // option and the non-sifter methods match no branch and leave the value as
                        // it was.
                        if ((mmd1.SelectedItem.Equals(Resources.MMClassifier_Input_Specif_ViewModel_MMComboBox4_Option3)) && (mmd2.SelectedItem.Equals(Resources.MMClassifier_Input_Specif_ViewModel__ogrMethod_MultiMapOption_3)))
                        {
                            if (sifterinput == "HERA-SPED" || sifterinput == "CVHE-SPED" || sifterinput == "CVRA-SPED" || sifterinput == "SPHE-SPED" || sifterinput == "SPRA-SPED" || sifterinput == "SPRA-HE")
                            {
                                // Valid impeller code; it is written back unchanged.
                                ExpandDataPathAndSet("@main.Input.SIFT_INP", "value", sifterinput);
                            }
                            else
                            {
                                // Any code outside the impeller list, null included, ends up
                                // stored as null.
                                ExpandDataPathAndSet("@main.Input.SIFT_INP", "value", null);
                            }
                        }
                    }
                }
            }
            // Called for every property and sub-property, after any SIFT_INP adjustment above, so
            // the base processing always runs.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
