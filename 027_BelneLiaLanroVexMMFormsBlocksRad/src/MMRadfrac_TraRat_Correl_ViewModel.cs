/*
 * Supplies the view model for a tab of correlation choices, binding each control property through
 * a registered declaration to a path under @main.Input. Most of them are shown only while a path
 * under @main.CC Nodes holds. Three declarations share the TR_GENCORID path, each gated by a
 * different node. The TR_INTFAC and TR_MTRFCC pickers also get display-text properties that turn
 * stored codes into readable names and back through one shared static table, and a multimap offers
 * three named choices for TR_HTRFCC. On each data update the computed properties are announced as
 * changed before the base update runs.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Provides business objects and logic for the Tray_Rating block sidesheet Correlations tab.
    /// </summary>
    public class MMRadfrac_TraRat_Correl_ViewModel : MMTabPageViewModel
    {
        /// <summary>Backing storage for property MMComboBox1_TR_GENCORID</summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_TR_GENCORID_Property = CxvPropertyDeclaration.Register("MMComboBox1_TR_GENCORID", typeof(MMRadfrac_TraRat_Correl_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TR_GENCORID.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TMTRGC.@id" } });
        /// <summary>Backing storage for property MMSpinBox1_TR_U_MTRC_N</summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_TR_U_MTRC_N_Property = CxvPropertyDeclaration.Register("MMSpinBox1_TR_U_MTRC_N", typeof(MMRadfrac_TraRat_Correl_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TR_U_MTRC_N.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TMTRFCC.@id" } });
        /// <summary>Backing storage for property cboTray_mtr_TR_MTRFCC</summary>
        public static readonly CxvPropertyDeclaration cboTray_mtr_TR_MTRFCC_Property = CxvPropertyDeclaration.Register("cboTray_mtr_TR_MTRFCC", typeof(MMRadfrac_TraRat_Correl_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TR_MTRFCC.@id", DisplayedCase = CxsDisplayedCase.Lower });
        /// <summary>Backing storage for property MMComboBox2_TR_GENCORID</summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_TR_GENCORID_Property = CxvPropertyDeclaration.Register("MMComboBox2_TR_GENCORID", typeof(MMRadfrac_TraRat_Correl_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TR_GENCORID.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TIFAGC.@id" } });
        /// <summary>Backing storage for property MMSpinBox3_TR_U_IFAC_N</summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_TR_U_IFAC_N_Property = CxvPropertyDeclaration.Register("MMSpinBox3_TR_U_IFAC_N", typeof(MMRadfrac_TraRat_Correl_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TR_U_IFAC_N.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TINTFAC.@id" } });
        /// <summary>Backing storage for property cboTray_iar_TR_INTFAC</summary>
        public static readonly CxvPropertyDeclaration cboTray_iar_TR_INTFAC_Property = CxvPropertyDeclaration.Register("cboTray_iar_TR_INTFAC", typeof(MMRadfrac_TraRat_Correl_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TR_INTFAC.@id", DisplayedCase = CxsDisplayedCase.Lower });
        /// <summary>Backing storage for property MMComboBox3_TR_GENCORID</summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_TR_GENCORID_Property = CxvPropertyDeclaration.Register("MMComboBox3_TR_GENCORID", typeof(MMRadfrac_TraRat_Correl_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Input.TR_GENCORID.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.THTRGC.@id" } });
        /// <summary>Backing storage for property MMSpinBox2_TR_U_HTRC_N</summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_TR_U_HTRC_N_Property = CxvPropertyDeclaration.Register("MMSpinBox2_TR_U_HTRC_N", typeof(MMRadfrac_TraRat_Correl_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TR_U_HTRC_N.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.THTRFCC.@id" } });
        /// <summary>Backing storage for property GENERALIZED_MultiMap</summary>
        public static readonly CxvPropertyDeclaration GENERALIZED_MultiMap_Property = CxvPropertyDeclaration.Register("GENERALIZED_MultiMap", typeof(MMRadfrac_TraRat_Correl_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable { Name = "GENERALIZED_TR_HTRFCC", DataPath = "@main.Input.TR_HTRFCC.@id" },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // Each option writes exactly one value into TR_HTRFCC, so picking the option
                    // shown as "User" stores "USER" and picking "Generalized" stores
                    // "GENERALIZED".
                    Display = "Chilton and Colburn", DisplayResourceKey = "MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_Chilton_and_Colburn",
                    Value = "GENERALIZED_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "GENERALIZED_TR_HTRFCC", Value = "CHILTON-COLB" }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Generalized", DisplayResourceKey = "MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_Generalized",
                    Value = "GENERALIZED_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "GENERALIZED_TR_HTRFCC", Value = "GENERALIZED" }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "User", DisplayResourceKey = "MMRadfrac_TraRat_Correl_ViewModel__CxvMultiMapOption_Display_User",
                    Value = "GENERALIZED_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "GENERALIZED_TR_HTRFCC", Value = "USER" }
                    }
                },
            }
        });

        /// <summary>CLR property wrapper for DataPath @main.Input.TR_GENCORID.@id</summary>
        public object MMComboBox1_TR_GENCORID { get { return GetValue(MMComboBox1_TR_GENCORID_Property); } }
        /// <summary>CLR property wrapper for DataPath @main.Input.TR_U_MTRC_N.@id</summary>
        public object MMSpinBox1_TR_U_MTRC_N { get { return GetValue(MMSpinBox1_TR_U_MTRC_N_Property); } }
        /// <summary>CLR property wrapper for DataPath @main.Input.TR_MTRFCC.@id</summary>
        public object cboTray_mtr_TR_MTRFCC { get { return GetValue(cboTray_mtr_TR_MTRFCC_Property); } }
        /// <summary>CLR property wrapper for DataPath @main.Input.TR_GENCORID.@id</summary>
        public object MMComboBox2_TR_GENCORID { get { return GetValue(MMComboBox2_TR_GENCORID_Property); } }
        /// <summary>CLR property wrapper for DataPath @main.Input.TR_U_IFAC_N.@id</summary>
        public object MMSpinBox3_TR_U_IFAC_N { get { return GetValue(MMSpinBox3_TR_U_IFAC_N_Property); } }
        /// <summary>CLR property wrapper for DataPath @main.Input.TR_INTFAC.@id</summary>
        public object cboTray_iar_TR_INTFAC { get { return GetValue(cboTray_iar_TR_INTFAC_Property); } }
        /// <summary>CLR property wrapper for DataPath @main.Input.TR_GENCORID.@id</summary>
        public object MMComboBox3_TR_GENCORID { get { return GetValue(MMComboBox3_TR_GENCORID_Property); } }
        /// <summary>CLR property wrapper for DataPath @main.Input.TR_U_HTRC_N.@id</summary>
        public object MMSpinBox2_TR_U_HTRC_N { get { return GetValue(MMSpinBox2_TR_U_HTRC_N_Property); } }
        /// <summary>CLR property wrapper for Generalized MultiMap</summary>
        public object GENERALIZED_MultiMap { get { return GetValue(GENERALIZED_MultiMap_Property); } }

        /// <summary>
        /// Shared by the TR_INTFAC and TR_MTRFCC properties: keys are upper-case stored codes and
        /// values are display text. Every display text is distinct, so the setters' reverse lookup
        /// from text to code finds at most one entry. The options lists are built by walking this
        /// table, so its enumeration sets their order.
        /// </summary>
        static readonly Dictionary<string, string> _valueDisplayMaps = new Dictionary<string, string>
        {
             { "SCHEFFE-87", "Scheffe and Weiland (1987)" },  {"ZUIDERWEG-82", "Zuiderweg (1982)" }, { "AICHE-58", "AIChE (1958)" }, { "GERSTER-58", "Gerster et al. (1958)"}, { "HUGHMARK-71", "Hughmark (1971)" }, { "CHAN-FAIR-84", "Chan and Fair (1984)" }, { "CHAN-FAIR-RF", "Chan and Fair (RateFrac)"}, { "CHENCHUANG93", "Chen and Chuang (1993)" }, { "GENERALIZED", "Generalized" }, { "USER", "User"}
        };

        /// <summary>
        /// Gives the TR_INTFAC value as display text and accepts display text back, so the bound
        /// control never handles raw codes.
        /// </summary>
        public string Display_iar
        {
            get
            {
                string dataPath = "@main.Input.TR_INTFAC.@id";
                // The stored value is upper-cased before lookup, so "chan-fair-84" becomes
                // "CHAN-FAIR-84" and yields "Chan and Fair (1984)".
                string value = CxsConverter.ValueToString(ExpandDataPathAndGet(dataPath, "value"));
                var option_list = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(dataPath, "option_list"));
                string v;
                // An empty value, or a code missing from the table, falls through to null, so the
                // control shows no selection.
                if (!string.IsNullOrEmpty(value) && _valueDisplayMaps.TryGetValue(value.ToUpper(CultureInfo.CurrentCulture), out v))
                {
                    return v;
                }

                return null;
            }

            set
            {
                // A null selection clears the stored value and does not refresh the data cache.
                if (value == null)
                {
                    ExpandDataPathAndSet("@main.Input.TR_INTFAC.@id", "value", null);
                }
                else
                {
                    // FirstOrDefault returns a default pair with a null Key when no display text
                    // matches exactly, so unknown text writes nothing; "User" maps back to "USER".
                    var valueAndDisplay = _valueDisplayMaps.FirstOrDefault(p => p.Value == value);
                    if (!string.IsNullOrEmpty(valueAndDisplay.Key))
                    {
                        ExpandDataPathAndSet("@main.Input.TR_INTFAC.@id", "value", valueAndDisplay.Key);
                        // The cache is refreshed only after a successful write and only when a
                        // provider has been resolved.
                        if (ResolvedCxsProvider != null)
                        {
                            ResolvedCxsProvider.UpdateDataCache();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the list of display texts the TR_INTFAC control may offer from the codes the data
        /// reports as allowed.
        /// </summary>
        public IEnumerable DisplayOptions_iar
        {
            get
            {
                var option_list = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.TR_INTFAC.@id", "option_list"));
                // When the data gives no option list, null is returned rather than an empty list.
                if (option_list != null)
                {
                    var r = new List<string>();
                    foreach (var vdm in _valueDisplayMaps)
                    {
                        // Codes are compared ignoring case. For an option list of ["aiche-58",
                        // "user", "other"] the result is ["AIChE (1958)", "User"]: codes absent
                        // from the table are dropped, and because the loop walks the table, a code
                        // repeated in the option list is added once.
                        if (option_list.Count(p => string.Compare(p, vdm.Key, StringComparison.OrdinalIgnoreCase) == 0) > 0)
                        {
                            r.Add(vdm.Value);
                        }
                    }

                    // This can be an empty list when none of the allowed codes is in the table.
                    return r;
                }

                return null;
            }
        }

        /// <summary>
        /// Same translation as Display_iar, applied to TR_MTRFCC through the same table, so both
        /// pickers show identical names for identical codes.
        /// </summary>
        public string Display_mtr
        {
            get
            {
                string dataPath = "@main.Input.TR_MTRFCC.@id";
                string value = CxsConverter.ValueToString(ExpandDataPathAndGet(dataPath, "value"));
                var option_list = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(dataPath, "option_list"));
                string v;
                // The lookup uses the current culture's upper-casing on the stored code before
                // matching the table's keys.
                if (!string.IsNullOrEmpty(value) && _valueDisplayMaps.TryGetValue(value.ToUpper(CultureInfo.CurrentCulture), out v))
                {
                    return v;
                }

                return null;
            }

            set
            {
                if (value == null)
                {
                    ExpandDataPathAndSet("@main.Input.TR_MTRFCC.@id", "value", null);
                }
                else
                {
                    // Exact, case-sensitive match on display text; text not in the table leaves
                    // the stored value unchanged.
                    var valueAndDisplay = _valueDisplayMaps.FirstOrDefault(p => p.Value == value);
                    if (!string.IsNullOrEmpty(valueAndDisplay.Key))
                    {
                        ExpandDataPathAndSet("@main.Input.TR_MTRFCC.@id", "value", valueAndDisplay.Key);
                        // As with Display_iar, the data cache is refreshed only after a code was
                        // written and a provider is available.
                        if (ResolvedCxsProvider != null)
                        {
                            ResolvedCxsProvider.UpdateDataCache();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters the shared table against the TR_MTRFCC option list, returning null when there is
        /// no list and an empty list when nothing matches.
        /// </summary>
        public IEnumerable DisplayOptions_mtr
        {
            get
            {
                var option_list = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.TR_MTRFCC.@id", "option_list"));
                if (option_list != null)
                {
                    var r = new List<string>();
                    foreach (var vdm in _valueDisplayMaps)
                    {
                        if (option_list.Count(p => string.Compare(p, vdm.Key, StringComparison.OrdinalIgnoreCase) == 0) > 0)
                        {
                            r.Add(vdm.Value);
                        }
                    }

                    return r;
                }

                return null;
            }
        }

        /// <inheritdoc/>
        protected override void OnUpdateData()
        {
            // These four properties are computed on every get and have no registered declarations,
            // and nothing else in this class raises changes for them. Raising them here makes
            // bindings re-read the options before the values, so a picker has its choices when its
            // selection is refreshed.
            base.OnPropertyChanged("DisplayOptions_iar");
            base.OnPropertyChanged("DisplayOptions_mtr");
            base.OnPropertyChanged("Display_iar");
            base.OnPropertyChanged("Display_mtr");
            // The base update runs after the notifications, keeping the declared properties' own
            // refresh behaviour.
            base.OnUpdateData();
        }
    }
}
