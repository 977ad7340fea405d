/*
 * Declares the properties of one tab page view model as thirty-four read-only wrappers. Each
 * wrapper is backed by a CxvPropertyDeclaration that the static constructor builds and registers
 * against this type. Thirty-one declarations are CxvVariableProperty objects that tie one property
 * to one @main.Input data path. The other three are CxvMultiMapProperty objects that pair display
 * options with literal values for a single mapped variable. Every getter passes its declaration to
 * the inherited GetValue, so the getters depend on the static constructor having filled the
 * readonly fields. C# runs that constructor before any static field is read or any instance is
 * created.
 */
using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System.Diagnostics.CodeAnalysis;

using System.Resources;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public partial class MMPetrofrac_Advanc_Advanc_ViewModel : MMTabPageViewModel
    {
        #region Public static readonly CxvPropertyDeclaration fields
        /// <summary>
        /// Each declaration field is assigned once, in the static constructor, from the result of
        /// CxvPropertyDeclaration.Register. The three fields ending in _MultiMap hold multi-map
        /// declarations; every other field holds a single-variable declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
        public static readonly CxvPropertyDeclaration cboILMETH_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property;
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property;
        public static readonly CxvPropertyDeclaration txtQMAXBWIL_var1_Property;
        public static readonly CxvPropertyDeclaration txtQMAXBWOL_var1_Property;
        public static readonly CxvPropertyDeclaration txtQMINBWIL_var1_Property;
        public static readonly CxvPropertyDeclaration txtQMINBWOL_var1_Property;
        public static readonly CxvPropertyDeclaration txtRMSOL0_var1_Property;
        public static readonly CxvPropertyDeclaration txtRMSOL1_var1_Property;
        public static readonly CxvPropertyDeclaration txtTOLIL0_var1_Property;
        public static readonly CxvPropertyDeclaration txtTOLILFAC_var1_Property;
        public static readonly CxvPropertyDeclaration txtTOLILMIN_var1_Property;
        public static readonly CxvPropertyDeclaration txtTOLOL_1_var1_Property;
        public static readonly CxvPropertyDeclaration cboPROD_FLASH_var1_Property;
        public static readonly CxvPropertyDeclaration spnMAXOL_var1_Property;
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
        public static readonly CxvPropertyDeclaration spnMAXIP_var1_Property;
        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property;
        public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;
        public static readonly CxvPropertyDeclaration txtFLASH_TOL_var1_Property;
        public static readonly CxvPropertyDeclaration txtKBBMAX_var1_Property;
        public static readonly CxvPropertyDeclaration cboDSMETH_var1_Property;
        public static readonly CxvPropertyDeclaration cboHMODEL2_var1_Property;
        public static readonly CxvPropertyDeclaration cboKMODEL_var1_Property;
        public static readonly CxvPropertyDeclaration spnFLASH_MAXIT_var1_Property;
        public static readonly CxvPropertyDeclaration cboFleximeth_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property;
        public static readonly CxvPropertyDeclaration spnMAX_BROY_var1_Property;
        public static readonly CxvPropertyDeclaration spnMAXIL_var1_Property;
        #endregion
        #region Public CxvProperty fields
        /// <summary>
        /// Like every wrapper here, this has only a getter typed object, so callers must cast the
        /// result. The declaration field it passes to GetValue selects the value, so pairing a
        /// wrapper with the wrong field makes it return that other declaration's value.
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            get
            {
                // The lookup is keyed by the static declaration object, qualified with the class
                // name, rather than by the property's name string.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMComboBox3_MultiMap_Property);
            }
        }
        public object MMTextBox1_var1
        {
            get
            {
                // Backed by the declaration bound to @main.Input.TOLIO. That path suffix does not
                // echo the wrapper's name.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMTextBox1_var1_Property);
            }
        }
        public object cboILMETH_var1
        {
            get
            {
                // Backed by one of the five declarations that set both ExposeAs to String and
                // DisplayedCase to Upper. The plain text and spin entries leave both at their
                // defaults.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.cboILMETH_var1_Property);
            }
        }
        public object MMTextBox5_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMTextBox5_var1_Property);
            }
        }
        public object MMSpinBox3_var1
        {
            get
            {
                // Reads the declaration bound to @main.Input.NHOMOTOPY.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMSpinBox3_var1_Property);
            }
        }
        public object txtQMAXBWIL_var1
        {
            get
            {
                // This is the first of four wrappers, for QMAXBWIL, QMAXBWOL, QMINBWIL and
                // QMINBWOL, whose names mirror their path suffixes.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtQMAXBWIL_var1_Property);
            }
        }
        public object txtQMAXBWOL_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtQMAXBWOL_var1_Property);
            }
        }
        public object txtQMINBWIL_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtQMINBWIL_var1_Property);
            }
        }
        public object txtQMINBWOL_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtQMINBWOL_var1_Property);
            }
        }
        public object txtRMSOL0_var1
        {
            get
            {
                // RMSOL0 and RMSOL1, in the next wrapper, are separate declarations with separate
                // paths even though their names differ by one digit.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtRMSOL0_var1_Property);
            }
        }
        public object txtRMSOL1_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtRMSOL1_var1_Property);
            }
        }
        public object txtTOLIL0_var1
        {
            get
            {
                // TOLIL0, TOLILFAC and TOLILMIN are three distinct inputs, each returned through
                // its own declaration field.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtTOLIL0_var1_Property);
            }
        }
        public object txtTOLILFAC_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtTOLILFAC_var1_Property);
            }
        }
        public object txtTOLILMIN_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtTOLILMIN_var1_Property);
            }
        }
        public object txtTOLOL_1_var1
        {
            get
            {
                // The registration binds this wrapper to @main.Input.TOL, not to a path containing
                // TOLOL_1.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtTOLOL_1_var1_Property);
            }
        }
        public object cboPROD_FLASH_var1
        {
            get
            {
                // Exposed as String like cboILMETH_var1, but its declaration leaves DisplayedCase
                // unset.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.cboPROD_FLASH_var1_Property);
            }
        }
        public object spnMAXOL_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.spnMAXOL_var1_Property);
            }
        }
        /// <summary>
        /// Returns the value of the second multi-map declaration, whose options are Dogleg strategy
        /// and Line search.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMComboBox2_MultiMap_Property);
            }
        }
        public object MMSpinBox1_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMSpinBox1_var1_Property);
            }
        }
        public object spnMAXIP_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.spnMAXIP_var1_Property);
            }
        }
        public object MMSpinBox2_var1
        {
            get
            {
                // The declaration behind this wrapper reads @main.Input.MAXIO, while spnMAXIP_var1
                // just above reads MAXIP.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMSpinBox2_var1_Property);
            }
        }
        public object MMComboBox4_var1
        {
            get
            {
                // Exposed as String without DisplayedCase, the same configuration as
                // cboPROD_FLASH_var1.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMComboBox4_var1_Property);
            }
        }
        public object MMTextBox4_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMTextBox4_var1_Property);
            }
        }
        public object MMTextBox2_var1
        {
            get
            {
                // Bound to @main.Input.LL_METH even though this wrapper is named as a text box.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMTextBox2_var1_Property);
            }
        }
        public object txtFLASH_TOL_var1
        {
            get
            {
                // The declaration's path is TOLFLASH, with the words in the opposite order to the
                // wrapper's name.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtFLASH_TOL_var1_Property);
            }
        }
        public object txtKBBMAX_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.txtKBBMAX_var1_Property);
            }
        }
        public object cboDSMETH_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.cboDSMETH_var1_Property);
            }
        }
        public object cboHMODEL2_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.cboHMODEL2_var1_Property);
            }
        }
        public object cboKMODEL_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.cboKMODEL_var1_Property);
            }
        }
        public object spnFLASH_MAXIT_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.spnFLASH_MAXIT_var1_Property);
            }
        }
        public object cboFleximeth_MultiMap
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.cboFleximeth_MultiMap_Property);
            }
        }
        public object MMComboBox1_var1
        {
            get
            {
                // Bound to @main.Input.NUTTER_CORR and configured as an upper-case string, like
                // cboKMODEL_var1.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.MMComboBox1_var1_Property);
            }
        }
        public object spnMAX_BROY_var1
        {
            get
            {
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.spnMAX_BROY_var1_Property);
            }
        }
        public object spnMAXIL_var1
        {
            get
            {
                // The last wrapper. Its declaration is also the last one registered in the static
                // constructor.
                return this.GetValue(MMPetrofrac_Advanc_Advanc_ViewModel.spnMAXIL_var1_Property);
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Runs once, before the type is first used. For each property it builds a settings object,
        /// sets its data path and options, and registers it under a name equal to the wrapper
        /// property's name. Every readonly field is assigned only here, so adding a property means
        /// adding a field, a wrapper and a Register call in this block.
        /// </summary>
        static MMPetrofrac_Advanc_Advanc_ViewModel()
        {
#pragma warning disable 0612
#pragma warning disable 0618
            // The suppression just above silences CS0612 and CS0618, the obsolete-member warnings,
            // for every statement in this block. The first multi-map then gets its single
            // variable: MMComboBox3_var1, tied to @main.Input.TEFF_METHOD.
            CxvMultiMapProperty MMComboBox3_MultiMap_Property_value = new CxvMultiMapProperty();
            MMComboBox3_MultiMap_Property_value.Variables.Add(new CxvMultiMapVariable()
            {
                Name = "MMComboBox3_var1",
                DataPath = "@main.Input.TEFF_METHOD",
            });
            // Each option carries a display text, a resource key, an option identifier in Value
            // and a Values list. Here the option identified as MMComboBox3_MultiMapOption_1 shows
            // Newton and pairs MMComboBox3_var1 with the literal NEWTON.
            MMComboBox3_MultiMap_Property_value.Options.Add(new CxvMultiMapOption()
            {
                Display = @"Newton",
                DisplayResourceKey = "MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Newton",
                Value = "MMComboBox3_MultiMapOption_1",
                Values =
                {
                    new CxvMultiMapValue()
                    {
                        // This string is the only link back to the variable added above, so it
                        // must match that Name exactly. Any other string would name no variable in
                        // this declaration's list.
                        Variable = "MMComboBox3_var1",
                        Value = "NEWTON",
                    },
                },
            });
            // The second option differs from the first only in its text Schubert, its resource
            // key, its identifier MMComboBox3_MultiMapOption_2 and its literal SCHUBERT. The
            // variable is the same.
            MMComboBox3_MultiMap_Property_value.Options.Add(new CxvMultiMapOption()
            {
                Display = @"Schubert",
                DisplayResourceKey = "MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Schubert",
                Value = "MMComboBox3_MultiMapOption_2",
                Values =
                {
                    new CxvMultiMapValue()
                    {
                        Variable = "MMComboBox3_var1",
                        Value = "SCHUBERT",
                    },
                },
            });
            // Register takes the name, the owning type and the finished settings object, so every
            // Add on that object must come before this call. The returned declaration is the key
            // the wrapper passes to GetValue.
            MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMComboBox3_MultiMap_Property_value);
            // A plain declaration sets only DataPath. The path suffix need not match the property
            // name: TOLIO backs MMTextBox1_var1.
            CxvVariableProperty MMTextBox1_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOLIO",
            };
            MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMTextBox1_var1_Property_value);
            // Five declarations set ExposeAs to String together with DisplayedCase Upper: this
            // one, cboDSMETH, cboHMODEL2, cboKMODEL and MMComboBox1.
            CxvVariableProperty cboILMETH_var1_Property_value = new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.METHOD",
                DisplayedCase = CxsDisplayedCase.Upper,
            };
            cboILMETH_var1_Property = CxvPropertyDeclaration.Register("cboILMETH_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), cboILMETH_var1_Property_value);
            // Binds MMTextBox5_var1 to STOR_FACTOR. As with most plain entries, nothing but the
            // path is configured.
            CxvVariableProperty MMTextBox5_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.STOR_FACTOR",
            };
            MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMTextBox5_var1_Property_value);
            CxvVariableProperty MMSpinBox3_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.NHOMOTOPY",
            };
            MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMSpinBox3_var1_Property_value);
            // The next four registrations follow the same two-step pattern of building a settings
            // object and then registering it. The paths QMAXBWIL, QMAXBWOL, QMINBWIL and QMINBWOL
            // each map to the txt property with the same suffix.
            CxvVariableProperty txtQMAXBWIL_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.QMAXBWIL",
            };
            txtQMAXBWIL_var1_Property = CxvPropertyDeclaration.Register("txtQMAXBWIL_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtQMAXBWIL_var1_Property_value);
            CxvVariableProperty txtQMAXBWOL_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.QMAXBWOL",
            };
            txtQMAXBWOL_var1_Property = CxvPropertyDeclaration.Register("txtQMAXBWOL_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtQMAXBWOL_var1_Property_value);
            CxvVariableProperty txtQMINBWIL_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.QMINBWIL",
            };
            txtQMINBWIL_var1_Property = CxvPropertyDeclaration.Register("txtQMINBWIL_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtQMINBWIL_var1_Property_value);
            CxvVariableProperty txtQMINBWOL_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.QMINBWOL",
            };
            txtQMINBWOL_var1_Property = CxvPropertyDeclaration.Register("txtQMINBWOL_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtQMINBWOL_var1_Property_value);
            // RMSOL0 and RMSOL1 get separate settings objects, so changing one path leaves the
            // other declaration untouched.
            CxvVariableProperty txtRMSOL0_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.RMSOL0",
            };
            txtRMSOL0_var1_Property = CxvPropertyDeclaration.Register("txtRMSOL0_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtRMSOL0_var1_Property_value);
            CxvVariableProperty txtRMSOL1_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.RMSOL1",
            };
            txtRMSOL1_var1_Property = CxvPropertyDeclaration.Register("txtRMSOL1_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtRMSOL1_var1_Property_value);
            // TOLIL0, TOLILFAC and TOLILMIN follow, each with only a DataPath set.
            CxvVariableProperty txtTOLIL0_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOLIL0",
            };
            txtTOLIL0_var1_Property = CxvPropertyDeclaration.Register("txtTOLIL0_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtTOLIL0_var1_Property_value);
            CxvVariableProperty txtTOLILFAC_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOLILFAC",
            };
            txtTOLILFAC_var1_Property = CxvPropertyDeclaration.Register("txtTOLILFAC_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtTOLILFAC_var1_Property_value);
            CxvVariableProperty txtTOLILMIN_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOLILMIN",
            };
            txtTOLILMIN_var1_Property = CxvPropertyDeclaration.Register("txtTOLILMIN_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtTOLILMIN_var1_Property_value);
            // The path ends in TOL, so the path, not the property name txtTOLOL_1_var1, is what
            // identifies the input this entry reads.
            CxvVariableProperty txtTOLOL_1_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOL",
            };
            txtTOLOL_1_var1_Property = CxvPropertyDeclaration.Register("txtTOLOL_1_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtTOLOL_1_var1_Property_value);
            // Exposed as String but without DisplayedCase. MMComboBox4_var1 further down is the
            // only other declaration configured this way.
            CxvVariableProperty cboPROD_FLASH_var1_Property_value = new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.PROD_FLASH",
            };
            cboPROD_FLASH_var1_Property = CxvPropertyDeclaration.Register("cboPROD_FLASH_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), cboPROD_FLASH_var1_Property_value);
            // spnMAXOL_var1 is registered against @main.Input.MAXIT.
            CxvVariableProperty spnMAXOL_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAXIT",
            };
            spnMAXOL_var1_Property = CxvPropertyDeclaration.Register("spnMAXOL_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), spnMAXOL_var1_Property_value);
            // The second multi-map is built the same way as the first: one variable,
            // MMComboBox2_var1 on @main.Input.STABLE_METH, then two options.
            CxvMultiMapProperty MMComboBox2_MultiMap_Property_value = new CxvMultiMapProperty();
            MMComboBox2_MultiMap_Property_value.Variables.Add(new CxvMultiMapVariable()
            {
                Name = "MMComboBox2_var1",
                DataPath = "@main.Input.STABLE_METH",
            });
            // The first option pairs the display text Dogleg strategy with the literal DOGLEG,
            // under identifier MMComboBox2_MultiMapOption_1.
            MMComboBox2_MultiMap_Property_value.Options.Add(new CxvMultiMapOption()
            {
                Display = @"Dogleg strategy",
                DisplayResourceKey = "MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Dogleg_strategy",
                Value = "MMComboBox2_MultiMapOption_1",
                Values =
                {
                    new CxvMultiMapValue()
                    {
                        Variable = "MMComboBox2_var1",
                        Value = "DOGLEG",
                    },
                },
            });
            MMComboBox2_MultiMap_Property_value.Options.Add(new CxvMultiMapOption()
            {
                Display = @"Line search",
                DisplayResourceKey = "MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Line_search",
                Value = "MMComboBox2_MultiMapOption_2",
                Values =
                {
                    new CxvMultiMapValue()
                    {
                        // The option shows Line search but pairs the variable with LINE-SEARCH.
                        // The displayed text and the paired literal are stored separately and
                        // differ in case and punctuation.
                        Variable = "MMComboBox2_var1",
                        Value = "LINE-SEARCH",
                    },
                },
            });
            // Registered under the name MMComboBox2_MultiMap, matching the wrapper property.
            MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMComboBox2_MultiMap_Property_value);
            // The next three are plain path bindings: STABLE_ITER, MAXIP and MAXIO.
            CxvVariableProperty MMSpinBox1_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.STABLE_ITER",
            };
            MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMSpinBox1_var1_Property_value);
            CxvVariableProperty spnMAXIP_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAXIP",
            };
            spnMAXIP_var1_Property = CxvPropertyDeclaration.Register("spnMAXIP_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), spnMAXIP_var1_Property_value);
            // The MMSpinBox2_var1 wrapper reads MAXIO through this declaration.
            CxvVariableProperty MMSpinBox2_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAXIO",
            };
            MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMSpinBox2_var1_Property_value);
            // String exposure without DisplayedCase, matching cboPROD_FLASH_var1, on the
            // INCL_THEFF path.
            CxvVariableProperty MMComboBox4_var1_Property_value = new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.INCL_THEFF",
            };
            MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMComboBox4_var1_Property_value);
            // Binds MMTextBox4_var1 to FLOW_RF2.
            CxvVariableProperty MMTextBox4_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.FLOW_RF2",
            };
            MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMTextBox4_var1_Property_value);
            // Binds MMTextBox2_var1 to LL_METH with no ExposeAs setting, unlike the string-exposed
            // combo entries.
            CxvVariableProperty MMTextBox2_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.LL_METH",
            };
            MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMTextBox2_var1_Property_value);
            // txtFLASH_TOL_var1 is registered against TOLFLASH.
            CxvVariableProperty txtFLASH_TOL_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOLFLASH",
            };
            txtFLASH_TOL_var1_Property = CxvPropertyDeclaration.Register("txtFLASH_TOL_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtFLASH_TOL_var1_Property_value);
            // Binds txtKBBMAX_var1 to KBBMAX with only the path set.
            CxvVariableProperty txtKBBMAX_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.KBBMAX",
            };
            txtKBBMAX_var1_Property = CxvPropertyDeclaration.Register("txtKBBMAX_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), txtKBBMAX_var1_Property_value);
            // The second of the five upper-case string declarations, on the DSMETH path.
            CxvVariableProperty cboDSMETH_var1_Property_value = new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.DSMETH",
                DisplayedCase = CxsDisplayedCase.Upper,
            };
            cboDSMETH_var1_Property = CxvPropertyDeclaration.Register("cboDSMETH_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), cboDSMETH_var1_Property_value);
            // HMODEL2 and, next, KMODEL use the same String plus Upper configuration, each on its
            // own settings object.
            CxvVariableProperty cboHMODEL2_var1_Property_value = new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.HMODEL2",
                DisplayedCase = CxsDisplayedCase.Upper,
            };
            cboHMODEL2_var1_Property = CxvPropertyDeclaration.Register("cboHMODEL2_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), cboHMODEL2_var1_Property_value);
            CxvVariableProperty cboKMODEL_var1_Property_value = new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.KMODEL",
                DisplayedCase = CxsDisplayedCase.Upper,
            };
            cboKMODEL_var1_Property = CxvPropertyDeclaration.Register("cboKMODEL_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), cboKMODEL_var1_Property_value);
            // Binds spnFLASH_MAXIT_var1 to FLASH_MAXIT, which is distinct from the MAXIT path used
            // by spnMAXOL_var1.
            CxvVariableProperty spnFLASH_MAXIT_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.FLASH_MAXIT",
            };
            spnFLASH_MAXIT_var1_Property = CxvPropertyDeclaration.Register("spnFLASH_MAXIT_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), spnFLASH_MAXIT_var1_Property_value);
            // The third multi-map. Its single variable, cboFleximeth_var1, is tied to
            // @main.Input.KOCH_CORR.
            CxvMultiMapProperty cboFleximeth_MultiMap_Property_value = new CxvMultiMapProperty();
            cboFleximeth_MultiMap_Property_value.Variables.Add(new CxvMultiMapVariable()
            {
                Name = "cboFleximeth_var1",
                DataPath = "@main.Input.KOCH_CORR",
            });
            // The first option pairs the display text Bulletin 960 with the literal B960.
            cboFleximeth_MultiMap_Property_value.Options.Add(new CxvMultiMapOption()
            {
                Display = @"Bulletin 960",
                DisplayResourceKey = "MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960",
                Value = "cboFleximeth_MultiMapOption_1",
                Values =
                {
                    new CxvMultiMapValue()
                    {
                        Variable = "cboFleximeth_var1",
                        Value = "B960",
                    },
                },
            });
            // In the resource key, the hyphen of the display text Bulletin 960-1 becomes an
            // underscore (Bulletin_960_1), while the paired literal keeps it as B960-1.
            cboFleximeth_MultiMap_Property_value.Options.Add(new CxvMultiMapOption()
            {
                Display = @"Bulletin 960-1",
                DisplayResourceKey = "MMPetrofrac_Advanc_Advanc_ViewModel__CxvMultiMapOption_Display_Bulletin_960_1",
                Value = "cboFleximeth_MultiMapOption_2",
                Values =
                {
                    new CxvMultiMapValue()
                    {
                        Variable = "cboFleximeth_var1",
                        Value = "B960-1",
                    },
                },
            });
            // Registered under the name cboFleximeth_MultiMap, matching the wrapper property.
            cboFleximeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboFleximeth_MultiMap", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), cboFleximeth_MultiMap_Property_value);
            // The last upper-case string declaration, bound to NUTTER_CORR.
            CxvVariableProperty MMComboBox1_var1_Property_value = new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Input.NUTTER_CORR",
                DisplayedCase = CxsDisplayedCase.Upper,
            };
            MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), MMComboBox1_var1_Property_value);
            // Binds spnMAX_BROY_var1 to MAX_BROY.
            CxvVariableProperty spnMAX_BROY_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAX_BROY",
            };
            spnMAX_BROY_var1_Property = CxvPropertyDeclaration.Register("spnMAX_BROY_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), spnMAX_BROY_var1_Property_value);
            // The final registration binds MAXIL. The block then restores the two warnings in the
            // reverse order of disabling them.
            CxvVariableProperty spnMAXIL_var1_Property_value = new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAXIL",
            };
            spnMAXIL_var1_Property = CxvPropertyDeclaration.Register("spnMAXIL_var1", typeof(MMPetrofrac_Advanc_Advanc_ViewModel), spnMAXIL_var1_Property_value);
#pragma warning restore 0618
#pragma warning restore 0612
        }
        #endregion
    }
}
