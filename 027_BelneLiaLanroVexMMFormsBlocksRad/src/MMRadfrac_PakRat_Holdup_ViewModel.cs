/*
 * View model for a packing holdup tab whose static declarations bind each control to an input path
 * under "@main.Input" and enable it by a logical test on a path under "@main.CC Nodes". Every
 * instance property simply returns GetValue for its declaration, so the data lives in the base
 * class and not in fields here. Two option groups each write either "CORRELATION" or "HOLDUP" into
 * their own input variable. Display and DisplayOptions sit on top of the PR_HOLDUPC combo, turning
 * its stored codes into readable names through _valueDisplayMaps and writing a chosen name back as
 * its code.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_PakRat_Holdup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Group box with no data path of its own; only its enabled state is bound, to the PCORRL
        /// node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame2_state), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PCORRL.@id" }
        });
        public object MMFrame2_state
        {
            get
            {
                return GetValue(MMFrame2_state_Property);
            }
        }

        /// <summary>
        /// Combo bound to PR_HOLDUPC and exposed as a pick list; Display and DisplayOptions below
        /// read this same value, so changes to its path must be matched in the Display setter's
        /// literal path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPack_hldup_PR_HOLDUPC_Property = CxvPropertyDeclaration.Register(nameof(cboPack_hldup_PR_HOLDUPC), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.SelectFromList,
            DataPath = "@main.Input.PR_HOLDUPC.@id",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PRSECRET.@id" },
            DisplayedCase = CxsDisplayedCase.UpperCamelCase,
        });
        public object cboPack_hldup_PR_HOLDUPC
        {
            get
            {
                return GetValue(cboPack_hldup_PR_HOLDUPC_Property);
            }
        }

        /// <summary>
        /// Spin box for PR_U_HLDC_N, enabled by a different node (PHOLDUPC) from the combo above
        /// (PRSECRET).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox4_PR_U_HLDC_N_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox4_PR_U_HLDC_N), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PR_U_HLDC_N.@id",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PHOLDUPC.@id" },
        });
        public object MMSpinBox4_PR_U_HLDC_N
        {
            get
            {
                return GetValue(MMSpinBox4_PR_U_HLDC_N_Property);
            }
        }

        /// <summary>
        /// Radio group that maps each choice onto one variable: picking option 1 writes
        /// "CORRELATION" to OPT_PR_LIQ, option 2 writes "HOLDUP", and the variable's current value
        /// selects the matching button.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMOptionGroup1_MultiMap), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "MMOptionGroup1_var1",
                    DataPath = "@main.Input.OPT_PR_LIQ.@id",
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    // Option labels keep their English text alongside a resource key so the key
                    // can supply a localized label.
                    Display = "Correlation:",
                    DisplayResourceKey = "MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation_",
                    Value = "MMOptionGroup1_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMOptionGroup1_var1",
                            Value = "CORRELATION"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = "Holdup:",
                    DisplayResourceKey = "MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup_",
                    Value = "MMOptionGroup1_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMOptionGroup1_var1",
                            Value = "HOLDUP"
                        }
                    }
                },
            },
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GEPLHLDUPINF.@id" },
        });
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Text box for PR_PLHLDP, gated by the PLCORRL node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_PR_PLHLDP_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText4_PR_PLHLDP), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PR_PLHLDP.@id",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PLCORRL.@id" },
        });
        public object MMLBUText4_PR_PLHLDP
        {
            get
            {
                return GetValue(MMLBUText4_PR_PLHLDP_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText8_var1), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PR_LHLDP.@id",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PLHODUP.@id" },
        });
        public object MMLBUText8_var1
        {
            get
            {
                return GetValue(MMLBUText8_var1_Property);
            }
        }

        /// <summary>
        /// Same two-way mapping as the first group, but writing to OPT_PR_VAP and using resource
        /// keys with a "_1" suffix so both groups' labels stay distinct.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMOptionGroup2_MultiMap), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "MMOptionGroup2_var1",
                    DataPath = "@main.Input.OPT_PR_VAP.@id",
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    Display = "Correlation:",
                    DisplayResourceKey = "MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation__1",
                    Value = "MMOptionGroup2_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMOptionGroup2_var1",
                            Value = "CORRELATION"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = "Holdup:",
                    DisplayResourceKey = "MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup__1",
                    Value = "MMOptionGroup2_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMOptionGroup2_var1",
                            Value = "HOLDUP"
                        }
                    }
                },
            },
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GEPVHLDUPINF.@id" },
        });
        public object MMOptionGroup2_MultiMap
        {
            get
            {
                return GetValue(MMOptionGroup2_MultiMap_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText6_PR_PVHLDP_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText6_PR_PVHLDP), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PR_PVHLDP.@id",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PVCORRL.@id" },
        });
        public object MMLBUText6_PR_PVHLDP
        {
            get
            {
                return GetValue(MMLBUText6_PR_PVHLDP_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText10_var1), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PR_VHLDP.@id",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PVHODUP.@id" },
        });
        public object MMLBUText10_var1
        {
            get
            {
                return GetValue(MMLBUText10_var1_Property);
            }
        }

        /// <summary>
        /// Shares the GEPLHLDUPINF enable test with the first option group, so both are enabled or
        /// disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_var1), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PR_LHLDP_F.@id",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GEPLHLDUPINF.@id" },
        });
        public object MMLBUText2_var1
        {
            get
            {
                return GetValue(MMLBUText2_var1_Property);
            }
        }

        /// <summary>
        /// Shares the GEPVHLDUPINF enable test with the second option group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText11_var1), typeof(MMRadfrac_PakRat_Holdup_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PR_VHLDP_F.@id",
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GEPVHLDUPINF.@id" },
        });
        public object MMLBUText11_var1
        {
            get
            {
                return GetValue(MMLBUText11_var1_Property);
            }
        }

        /// <summary>
        /// Readable name for the combo's current code, e.g. a stored "stichlmair89" is upper-cased
        /// to "STICHLMAIR89" and returned as "Stichlmair et al. (1989)".
        /// </summary>
        public string Display
        {
            get
            {
                // The combo property is typed object; if it is not CxvVariableData the getter
                // falls through and returns null.
                CxvVariableData pr_holdupcData = cboPack_hldup_PR_HOLDUPC as CxvVariableData;
                if (null != pr_holdupcData)
                {
                    string prHoldupcValue = pr_holdupcData.Value as string;
                    pr_holdupcData.ValueOptions.Cast<string>();
                    string display;
                    // Lookup keys are upper case, so the stored value is upper-cased first; an
                    // empty or null value skips the lookup entirely.
                    if (!String.IsNullOrEmpty(prHoldupcValue) && _valueDisplayMaps.TryGetValue(prHoldupcValue.ToUpper(CultureInfo.CurrentCulture), out display))
                    {
                        return display;
                    }
                }
                // Null covers a missing variable, an empty value and a code with no entry in the
                // map.
                return null;
            }
            // Reverse lookup: the incoming name is matched exactly (case-sensitive) against the
            // map's values, e.g. "User" resolves to the key "USER".
            set
            {
                // On no match FirstOrDefault yields a default pair whose Key is null, which the
                // next check treats as "nothing to write".
                var displayMap = _valueDisplayMaps.FirstOrDefault(p => { return p.Value == value; });
                if (!String.IsNullOrEmpty(displayMap.Key))
                {
                    // Writes the code, not the display name, to the same path the combo is bound
                    // to.
                    ExpandDataPathAndSet("@main.Input.PR_HOLDUPC.@id", "value", displayMap.Key);
                    // Refreshes the cached data after the write so getters reading through
                    // GetValue see the new code; skipped when no provider is resolved.
                    if (null != ResolvedCxsProvider)
                    {
                        ResolvedCxsProvider.UpdateDataCache();
                    }
                }
            }
        }

        /// <summary>
        /// Display names for every option the combo offers, in the combo's own order, so a name
        /// list can be bound alongside Display.
        /// </summary>
        public IEnumerable DisplayOptions
        {
            get
            {
                CxvVariableData pr_holdupcData = cboPack_hldup_PR_HOLDUPC as CxvVariableData;
                if (null != pr_holdupcData)
                {
                    // The Select is lazy, so each option is looked up only when the sequence is
                    // enumerated; an option whose upper-cased code is not a key throws
                    // KeyNotFoundException at that point.
                    return pr_holdupcData.ValueOptions.Cast<string>()
                        .Select(vo => { return _valueDisplayMaps[vo.ToUpper(CultureInfo.CurrentCulture)]; });
                }
                // Null, not an empty sequence, when the combo data is unavailable.
                return null;
            }
        }

        /// <summary>
        /// Keys must be upper case, since both getters upper-case the stored code before looking it
        /// up; each value must also be unique for the Display setter's reverse lookup to return one
        /// code.
        /// </summary>
        private static readonly Dictionary<string, string> _valueDisplayMaps = new Dictionary<string, string>
        {
            {"STICHLMAIR89", "Stichlmair et al. (1989)"},
            {"BRF-92", "Bravo et al. (1992)"},
            {"BILLET-93", "Billet and Schultes (1993)"},
            {"PERCENT-DATA", "Percent-Data"},
            {"USER", "User"},
        };
    }
}
