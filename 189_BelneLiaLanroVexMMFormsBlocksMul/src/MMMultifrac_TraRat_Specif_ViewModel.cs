/*
 * Declares a view model for a tab page. Each static field registers one bindable property through
 * CxvPropertyDeclaration.Register: most point a single variable at a path under @main.Input, and
 * one is a multi-map that links display options to coded values for one input variable. Static
 * initializers run once for the type, before any instance getter can read the fields, and each
 * read-only wrapper then fetches its value through the inherited GetValue using its own
 * declaration. Four declarations also attach an IsEnabledCondition that reads a path under
 * @main.CC Nodes; the others attach none.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Holds no instance state of its own: every value comes from the base class's GetValue, keyed
    /// by the static declarations below, and no wrapper declares a setter.
    /// </summary>
    public class MMMultifrac_TraRat_Specif_ViewModel
      : MMTabPageViewModel
    {
        /// <summary>
        /// Reads TA_WEIR_HT_D, with its enabled test at GETRWEIRHTD; the string argument repeats
        /// the wrapper's name and typeof names this class as owner, so both should change together
        /// when renaming.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuD_var1_Property = CxvPropertyDeclaration.Register(
          "lbtuD_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TA_WEIR_HT_D.@id",
              IsEnabledCondition = new CxvLogicalTest
              {
                  DataPath = "@main.CC Nodes.GETRWEIRHTD.@id",
              },
          }
          );

        public object lbtuD_var1
        {
            get
            {
                // Returns whatever the base class holds for this declaration as a plain object,
                // with no conversion or check here.
                return GetValue(lbtuD_var1_Property);
            }
        }

        /// <summary>
        /// Reads WEIR_HT_C, the only weir path in this class without the TA_ prefix, with its
        /// enabled test at GEWEIRHTC.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuC_var1_Property = CxvPropertyDeclaration.Register(
          "lbtuC_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.WEIR_HT_C.@id",
              IsEnabledCondition = new CxvLogicalTest
              {
                  DataPath = "@main.CC Nodes.GEWEIRHTC.@id",
              },
          }
          );

        public object lbtuC_var1
        {
            get
            {
                return GetValue(lbtuC_var1_Property);
            }
        }

        /// <summary>
        /// The letters in the names and paths pair up as D with TA_WEIR_HT_D, C with WEIR_HT_C, B
        /// with TA_WEIR_HT_C and A with TA_WEIR_HT_S; this one's enabled test reads GETRWEIRHTC.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuB_var1_Property = CxvPropertyDeclaration.Register(
          "lbtuB_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TA_WEIR_HT_C.@id",
              IsEnabledCondition = new CxvLogicalTest
              {
                  DataPath = "@main.CC Nodes.GETRWEIRHTC.@id",
              },
          }
          );

        public object lbtuB_var1
        {
            get
            {
                return GetValue(lbtuB_var1_Property);
            }
        }

        /// <summary>
        /// Unlike D, C and B, this declaration sets no IsEnabledCondition, so no enabled test is
        /// attached to TA_WEIR_HT_S.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuA_var1_Property = CxvPropertyDeclaration.Register(
          "lbtuA_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TA_WEIR_HT_S.@id",
          }
          );

        public object lbtuA_var1
        {
            get
            {
                return GetValue(lbtuA_var1_Property);
            }
        }

        /// <summary>
        /// The one declared variable, cboTA_Traytype_display, points at TA_TRAYTYPE, and each of
        /// the five options pairs a display label, its resource key and an option Value with the
        /// code it assigns to that variable; for example the option shown as Sieve, Value
        /// cboTA_Traytype_MultiMapOption_2, pairs the variable with SIEVE, and Bubble Cap pairs it
        /// with CAPS.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Traytype_MultiMap_Property = CxvPropertyDeclaration.Register(
          "cboTA_Traytype_MultiMap", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvMultiMapProperty
          {
              Variables =
              {
                new CxvMultiMapVariable { Name = "cboTA_Traytype_display", DataPath = "@main.Input.TA_TRAYTYPE.@id" },
              },
              Options =
              {
                new CxvMultiMapOption { Display = "Bubble Cap",DisplayResourceKey = "MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap", Value = "cboTA_Traytype_MultiMapOption_1",
                  Values =
                  {
                    new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = "CAPS" },
                  },
                },
                new CxvMultiMapOption { Display = "Sieve",DisplayResourceKey = "MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve", Value = "cboTA_Traytype_MultiMapOption_2",
                  Values =
                  {
                    new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = "SIEVE" },
                  },
                },
                new CxvMultiMapOption { Display = "Glitsch Ballast",DisplayResourceKey = "MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast", Value = "cboTA_Traytype_MultiMapOption_3",
                  Values =
                  {
                    new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = "BALLAST" },
                  },
                },
                new CxvMultiMapOption { Display = "Koch Flexitray",DisplayResourceKey = "MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray", Value = "cboTA_Traytype_MultiMapOption_4",
                  Values =
                  {
                    new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = "FLEXI" },
                  },
                },
                new CxvMultiMapOption { Display = "Nutter Float Valve",DisplayResourceKey = "MMMultifrac_TraRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve", Value = "cboTA_Traytype_MultiMapOption_5",
                  Values =
                  {
                    new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = "FLOAT" },
                  },
                },
              },
          }
          );

        /// <summary>
        /// Returns the multi-map property as a whole, not the TA_TRAYTYPE code on its own.
        /// </summary>
        public object cboTA_Traytype_MultiMap
        {
            get
            {
                return GetValue(cboTA_Traytype_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads TA_NPASS with no enabled condition and no exposure settings.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnTA_Npass_var1_Property = CxvPropertyDeclaration.Register(
          "spnTA_Npass_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TA_NPASS.@id",
          }
          );

        public object spnTA_Npass_var1
        {
            get
            {
                return GetValue(spnTA_Npass_var1_Property);
            }
        }

        /// <summary>
        /// End is registered before start; they read TA_STAGE2 and TA_STAGE1, and neither
        /// declaration relates or bounds one value against the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnEnd_var1_Property = CxvPropertyDeclaration.Register(
          "spnEnd_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TA_STAGE2.@id",
          }
          );

        public object spnEnd_var1
        {
            get
            {
                return GetValue(spnEnd_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration spnStart_var1_Property = CxvPropertyDeclaration.Register(
          "spnStart_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TA_STAGE1.@id",
          }
          );

        public object spnStart_var1
        {
            get
            {
                return GetValue(spnStart_var1_Property);
            }
        }

        /// <summary>
        /// This and the TA_DIAM declaration below are plain variable bindings with no ExposeAs,
        /// DisplayedCase or enabled condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Tray_Spac_var1_Property = CxvPropertyDeclaration.Register(
          "lbtuTA_Tray_Spac_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TA_TRAY_SPAC.@id",
          }
          );

        public object lbtuTA_Tray_Spac_var1
        {
            get
            {
                return GetValue(lbtuTA_Tray_Spac_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuTA_Diam_var1_Property = CxvPropertyDeclaration.Register(
          "lbtuTA_Diam_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TA_DIAM.@id",
          }
          );

        public object lbtuTA_Diam_var1
        {
            get
            {
                return GetValue(lbtuTA_Diam_var1_Property);
            }
        }

        /// <summary>
        /// The only declaration here that sets ExposeAs to string and DisplayedCase to Sentence;
        /// its enabled test reads GETRDTHICK.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Deck_Thic_display_Property = CxvPropertyDeclaration.Register(
          "cboTA_Deck_Thic_display", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              ExposeAs = CxvVariableTypeCode.ExposeAsString,
              DataPath = "@main.Input.TA_DECK_THIC.@id",
              DisplayedCase = CxsDisplayedCase.Sentence,
              IsEnabledCondition = new CxvLogicalTest
              {
                  DataPath = "@main.CC Nodes.GETRDTHICK.@id",
              },
          }
          );

        public object cboTA_Deck_Thic_display
        {
            get
            {
                return GetValue(cboTA_Deck_Thic_display_Property);
            }
        }

        /// <summary>
        /// Reads TA_COL; like the other spn-prefixed properties it attaches no enabled condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnColumn_var1_Property = CxvPropertyDeclaration.Register(
          "spnColumn_var1", typeof(MMMultifrac_TraRat_Specif_ViewModel),
          new CxvVariableProperty
          {
              DataPath = "@main.Input.TA_COL.@id",
          }
          );

        public object spnColumn_var1
        {
            get
            {
                return GetValue(spnColumn_var1_Property);
            }
        }
    }
}
