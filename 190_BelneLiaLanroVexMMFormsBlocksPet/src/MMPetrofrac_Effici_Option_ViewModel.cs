/*
 * Defines four combo-box properties for this tab page, and each one maps a short list of labelled
 * choices onto a single input data path. The static constructor builds one CxvMultiMapProperty per
 * combo box and registers it against this view model type with CxvPropertyDeclaration.Register. It
 * stores each returned declaration in a static readonly field. The instance getters pass those
 * fields to GetValue, and C# runs the static constructor before any instance exists or any static
 * field is read. Two of the combo boxes also carry an enable condition that reads a node path; the
 * other two have none.
 */
using System;
using System.ComponentModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// MMPetrofrac_Effici_Option_ViewModel View Model class
    ///
    /// File Description:
    /// This File is designed for Application Developers
    /// You could edit this ViewModle class to :
    /// 1, add or remove cxv property's definition;
    /// 2, change default cxv property's options;
    /// 3, add new condition for cxv property;
    ///
    /// </summary>
    public class MMPetrofrac_Effici_Option_ViewModel : MMTabPageViewModel 
    {
        #region Constructor

        /// <summary>
        /// Constructor of MMPetrofrac_Effici_Option_ViewModel
        /// </summary>
        public MMPetrofrac_Effici_Option_ViewModel()
            : base()
        {
        }
        #endregion

        #region MultiMap Properties

        /// <summary>MultiMap property declaration</summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;

        ///<summay>MultiMap Property</summary>
        public object MMComboBox2_MultiMap
        {
            // Read-only: the value comes from GetValue using the declaration that the static
            // constructor registers for the three-choice mapping onto @main.Input.OPT_EFF_METH.
            get { return this.GetValue(MMComboBox2_MultiMap_Property); }
          }

        /// <summary>MultiMap property declaration</summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

        ///<summay>MultiMap Property</summary>
        public object MMComboBox1_MultiMap
        {
            // Backs the two-choice mapping onto @main.Input.EFF. Like the other getters, it has no
            // setter and relies on the field set in the static constructor.
            get { return this.GetValue(MMComboBox1_MultiMap_Property); }
          }

        /// <summary>MultiMap property declaration</summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property;

        ///<summay>MultiMap Property</summary>
        public object MMComboBox4_MultiMap
        {
            // Backs the Vapor/Liquid mapping onto @main.Input.THERM_EFF1, whose enabled state
            // depends on a node test.
            get { return this.GetValue(MMComboBox4_MultiMap_Property); }
          }

        /// <summary>MultiMap property declaration</summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property;

        ///<summay>MultiMap Property</summary>
        public object MMComboBox3_MultiMap
        {
            // Backs the Stage-Wise/Section-Wise mapping onto @main.Input.OPT_TEFF_MET.
            get { return this.GetValue(MMComboBox3_MultiMap_Property); }
          }

        #endregion

        /// <summary>
        /// Runs once per type before first use and fills all four static readonly declaration
        /// fields. Static readonly fields can only be assigned here or in their initializers.
        /// </summary>
        static MMPetrofrac_Effici_Option_ViewModel()
        {
               #region Initialize Properties
                // Every region below reuses these three locals. Each region calls Register before
                // the next region overwrites them, so moving a Register call past a later
                // assignment would register the wrong name or property object.
                string propertyName;
                Type targetType;
                CxvPropertyBase property;
                #region MMComboBox2_MultiMap
                // The compiler does not check this string against the property name declared
                // above. Renaming one leaves the other unchanged, so keep them in step by hand.
                propertyName = "MMComboBox2_MultiMap";
                targetType = typeof(MMPetrofrac_Effici_Option_ViewModel);
                // One variable binds to a data path, and each option pairs a label with the value
                // set for that variable. For example, choosing "Component-Wise" selects option
                // MMComboBox2_MultiMapOption_2, whose entry gives MMComboBox2_var1, and so
                // @main.Input.OPT_EFF_METH, the value "COMPONENT". An IsEnabledCondition logical
                // test on @main.CC Nodes.CMPEFFONLY gates whether the combo box is enabled.
                property = new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Each option's Values entry refers to this name through its Variable
                            // field, so the two strings must match for the option to reach this
                            // data path.
                            Name = "MMComboBox2_var1",
                            DataPath = @"@main.Input.OPT_EFF_METH",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Display is the label text and DisplayResourceKey names its resource
                            // entry. Value is the option's identifier, and the identifiers are
                            // distinct within this combo box (…Option_1 to _3).
                            Display = "Stage-Wise",
                            DisplayResourceKey = "MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise",
                            Value = "MMComboBox2_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // This pairs the Stage-Wise option with the stored value
                                    // "STAGE".
                                    Variable = "MMComboBox2_var1",
                                    Value = "STAGE",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Component-Wise",
                            DisplayResourceKey = "MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Component_Wise",
                            Value = "MMComboBox2_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox2_var1",
                                    Value = "COMPONENT",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Section-Wise",
                            DisplayResourceKey = "MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise",
                            Value = "MMComboBox2_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox2_var1",
                                    Value = "SECTION",
                                },
                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.CMPEFFONLY",
                    },
                };
                // The returned declaration is what the MMComboBox2_MultiMap getter passes to
                // GetValue.
                MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
                    propertyName,
                    targetType,
                    property);
                #endregion
                #region MMComboBox1_MultiMap
                propertyName = "MMComboBox1_MultiMap";
                targetType = typeof(MMPetrofrac_Effici_Option_ViewModel);
                // This mapping has two options and no IsEnabledCondition, unlike MMComboBox2 and
                // MMComboBox4.
                property = new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "MMComboBox1_var1",
                            DataPath = @"@main.Input.EFF",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Selecting Vaporization sets MMComboBox1_var1, and so
                            // @main.Input.EFF, to "VAPOR".
                            Display = "Vaporization",
                            DisplayResourceKey = "MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vaporization",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "VAPOR",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Murphree",
                            DisplayResourceKey = "MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Murphree",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // The second choice stores "MURPHREE" on the same path.
                                    Variable = "MMComboBox1_var1",
                                    Value = "MURPHREE",
                                },
                            },
                        },
                    },
                };
                // This fills MMComboBox1_MultiMap_Property, the field its getter reads.
                MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                    propertyName,
                    targetType,
                    property);
                #endregion
                #region MMComboBox4_MultiMap
                propertyName = "MMComboBox4_MultiMap";
                targetType = typeof(MMPetrofrac_Effici_Option_ViewModel);
                // The enable condition here tests @main.CC Nodes.SHTEFFSTG rather than the
                // CMPEFFONLY path used by MMComboBox2.
                property = new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "MMComboBox4_var1",
                            DataPath = @"@main.Input.THERM_EFF1",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor",
                            DisplayResourceKey = "MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Vapor",
                            Value = "MMComboBox4_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // This is the same "VAPOR" string that MMComboBox1 uses, but
                                    // it targets the separate @main.Input.THERM_EFF1 path, so the
                                    // two selections do not share storage.
                                    Variable = "MMComboBox4_var1",
                                    Value = "VAPOR",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Liquid",
                            DisplayResourceKey = "MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Liquid",
                            Value = "MMComboBox4_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // The Liquid option stores "LIQUID" on @main.Input.THERM_EFF1.
                                    Variable = "MMComboBox4_var1",
                                    Value = "LIQUID",
                                },
                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SHTEFFSTG",
                    },
                };
                // This fills MMComboBox4_MultiMap_Property, the field its getter reads.
                MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register(
                    propertyName,
                    targetType,
                    property);
                #endregion
                #region MMComboBox3_MultiMap
                propertyName = "MMComboBox3_MultiMap";
                targetType = typeof(MMPetrofrac_Effici_Option_ViewModel);
                // This mapping has no IsEnabledCondition, so no node test gates it, unlike
                // MMComboBox2 and MMComboBox4.
                property = new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // This variable binds to @main.Input.OPT_TEFF_MET, a different path
                            // from the OPT_EFF_METH path used by MMComboBox2.
                            Name = "MMComboBox3_var1",
                            DataPath = @"@main.Input.OPT_TEFF_MET",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // The label matches MMComboBox2's first option, but this resource key
                            // ends in "_1", so the two remain separate resource entries.
                            Display = "Stage-Wise",
                            DisplayResourceKey = "MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Stage_Wise_1",
                            Value = "MMComboBox3_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox3_var1",
                                    Value = "STAGE",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Section-Wise",
                            DisplayResourceKey = "MMPetrofrac_Effici_Option_ViewModel__CxvMultiMapOption_Display_Section_Wise_1",
                            Value = "MMComboBox3_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // This list offers STAGE and SECTION only. The COMPONENT value
                                    // that MMComboBox2 offers is absent here.
                                    Variable = "MMComboBox3_var1",
                                    Value = "SECTION",
                                },
                            },
                        },
                    },
                };
                // This last registration completes the four static fields that the getters depend
                // on.
                MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(
                    propertyName,
                    targetType,
                    property);
                #endregion
                #endregion
        }
    }
}
