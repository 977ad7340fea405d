/*
 * Holds the bindable values of a liquid return setup tab: an inlet stream selector, an outlet
 * stream selector, the LRETURN input, and a spec selector that offers four return settings. Each
 * value is registered once as a static declaration that maps it to a path under @main.Input, and
 * its getter reads it back through GetValue. When the LRETURN, inlet or outlet value changes,
 * OnSubPropertyDataChanged calls UpdateFraOption_Enabled. The result is stored in
 * fraOption_Enabled, whose setter raises a change notification, so the option group box follows
 * the current inputs.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMPetrofrac_SSetup_Liquid ViewModel
    /// </summary>
    public partial class MMPetrofrac_SSetup_Liquid_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The inlet selector is exposed as a stream qualifier and bound to QLR_IN; the outlet
        /// declaration below does the same with QLR_OUT.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboInlet_QLR_IN_Property = CxvPropertyDeclaration.Register("cboInlet_QLR_IN", typeof(MMPetrofrac_SSetup_Liquid_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.StreamQual,
            DataPath = "@main.Input.QLR_IN.@id",

        });
        public object cboInlet_QLR_IN { get { return this.GetValue(cboInlet_QLR_IN_Property); } }
        public static readonly CxvPropertyDeclaration cboOutlet_QLR_OUT_Property = CxvPropertyDeclaration.Register("cboOutlet_QLR_OUT", typeof(MMPetrofrac_SSetup_Liquid_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.StreamQual,
            DataPath = "@main.Input.QLR_OUT.@id",

        });
        public object cboOutlet_QLR_OUT { get { return this.GetValue(cboOutlet_QLR_OUT_Property); } }
        /// <summary>
        /// This declaration has no ExposeAs, unlike the two stream selectors;
        /// UpdateFraOption_Enabled reads its value as an integer count.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnLRETURN_var1_Property = CxvPropertyDeclaration.Register("spnLRETURN_var1", typeof(MMPetrofrac_SSetup_Liquid_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.LRETURN.@id",

        });
        public object spnLRETURN_var1 { get { return this.GetValue(spnLRETURN_var1_Property); } }
        /// <summary>
        /// The spec selector lists four alternative return settings, each with its own data path;
        /// only the return flow rate option also carries a basis path, LFLOW_BASIS.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcOpSpec1_Property = CxvPropertyDeclaration.Register("spcOpSpec1", typeof(MMPetrofrac_SSetup_Liquid_ViewModel), new CxvSpecProperty()
        {
            Options = 
            {
                new CxvSpecOption()
                {
                    Display = "Return flow rate",
                    DisplayResourceKey = "MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_flow_rate",
                    DataPath = "@main.Input.BASIS_LFLOW.@id",
                    BasisPath = "@main.Input.LFLOW_BASIS.@id",
                },
                new CxvSpecOption()
                {
                    Display = "Return heater / Cooler duty",
                    DisplayResourceKey = "MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_heater___Cooler_duty",
                    DataPath = "@main.Input.LR_DUTY.@id",

                },
                new CxvSpecOption()
                {
                    Display = "Return temperature",
                    DisplayResourceKey = "MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_temperature",
                    DataPath = "@main.Input.LR_TEMP.@id",

                },
                new CxvSpecOption()
                {
                    Display = "Return temperature change",
                    DisplayResourceKey = "MMPetrofrac_SSetup_Liquid_ViewModel__CxvSpecOption_Display_Return_temperature_change",
                    DataPath = "@main.Input.LR_DELT.@id",

                },
            },
            Count = 2,
        });
        public object spcOpSpec1 { get { return this.GetValue(spcOpSpec1_Property); } }
        /// <summary>
        /// Each of the following declarations reads the same path as one spec option above
        /// (BASIS_LFLOW, LR_DUTY, LR_TEMP, LR_DELT) or the flow basis, so each option's value can
        /// be read on its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcOpSpec1_BASIS_LFLOW_Property = CxvPropertyDeclaration.Register("spcOpSpec1_BASIS_LFLOW", typeof(MMPetrofrac_SSetup_Liquid_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.BASIS_LFLOW.@id",

        });
        public object spcOpSpec1_BASIS_LFLOW { get { return this.GetValue(spcOpSpec1_BASIS_LFLOW_Property); } }
        public static readonly CxvPropertyDeclaration spcOpSpec1_LR_DUTY_Property = CxvPropertyDeclaration.Register("spcOpSpec1_LR_DUTY", typeof(MMPetrofrac_SSetup_Liquid_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.LR_DUTY.@id",

        });
        public object spcOpSpec1_LR_DUTY { get { return this.GetValue(spcOpSpec1_LR_DUTY_Property); } }
        public static readonly CxvPropertyDeclaration spcOpSpec1_LR_TEMP_Property = CxvPropertyDeclaration.Register("spcOpSpec1_LR_TEMP", typeof(MMPetrofrac_SSetup_Liquid_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.LR_TEMP.@id",

        });
        public object spcOpSpec1_LR_TEMP { get { return this.GetValue(spcOpSpec1_LR_TEMP_Property); } }
        public static readonly CxvPropertyDeclaration spcOpSpec1_LR_DELT_Property = CxvPropertyDeclaration.Register("spcOpSpec1_LR_DELT", typeof(MMPetrofrac_SSetup_Liquid_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.LR_DELT.@id",

        });
        public object spcOpSpec1_LR_DELT { get { return this.GetValue(spcOpSpec1_LR_DELT_Property); } }
        public static readonly CxvPropertyDeclaration spcOpSpec1_LFLOW_BASIS_Property = CxvPropertyDeclaration.Register("spcOpSpec1_LFLOW_BASIS", typeof(MMPetrofrac_SSetup_Liquid_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.LFLOW_BASIS.@id",

        });
        public object spcOpSpec1_LFLOW_BASIS { get { return this.GetValue(spcOpSpec1_LFLOW_BASIS_Property); } }
        #region Dependent Properties
        /// <summary>
        /// The base handler runs first, and then the group's enabled state is recomputed; other
        /// declarations pass through to the base handler only.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // These three declarations are exactly the inputs that UpdateFraOption_Enabled reads,
            // so a change to any other value cannot alter the result.
            if (pd == spnLRETURN_var1_Property || pd == cboInlet_QLR_IN_Property || pd == cboOutlet_QLR_OUT_Property)
            {
                // Only a change to the "Value" sub-property triggers the recompute; changes to
                // other sub-properties are ignored here.
                if (subPropertyName == "Value")
                {
                    // The result is assigned even when it is unchanged, so a notification is
                    // raised on every qualifying change.
                    fraOption_Enabled = UpdateFraOption_Enabled();
                }
            }
        }
        #endregion
        #region Group Box Properties
        /// <summary>
        /// Group box enable property
        /// </summary>
        private bool _fraOption_Enabled = false;
        /// <summary>
        /// Gets/Sets the fraOption_Enabled property
        /// </summary>
        public bool fraOption_Enabled
        {
            // There is no equality check, so each assignment raises PropertyChanged, even when the
            // value is the same.
            set
            {
                // The field is stored before the notification, so listeners that read the getter
                // see the new value.
                _fraOption_Enabled = value;
                OnPropertyChanged("fraOption_Enabled");
            }
            get { return _fraOption_Enabled; }
        }
        /// <summary>
        /// Computes whether the group fraOption is enabled
        /// </summary>
        private bool UpdateFraOption_Enabled()
        {
            {
                int iCount;
                string strVal;
                {
                    // A null conversion result is treated as 0. For example, a value of 3 enables
                    // the group at once, while 0, a negative number or null falls through to the
                    // inlet check.
                    iCount = CxsConverter.ValueToInt32((object)this.ResolveViewPropertyPath("spnLRETURN_var1.Value"))??0;
                    if (iCount > 0)
                    {
                        return true;
                    }
                    else
                    {
                        // A null or empty string counts as blank; any non-empty inlet value
                        // enables the group.
                        strVal = CxsConverter.ValueToString((object)this.ResolveViewPropertyPath("cboInlet_QLR_IN.Value"));
                        if (!string.IsNullOrEmpty(strVal))// Not Blank
                        {
                            return true;
                        }
                        else
                        {
                            // The outlet is checked only when the count is not positive and the
                            // inlet is blank.
                            strVal = CxsConverter.ValueToString((object)this.ResolveViewPropertyPath("cboOutlet_QLR_OUT.Value"));
                            if (!string.IsNullOrEmpty(strVal))// Not Blank
                            {
                                return true;
                            }
                        }
                    }
                    // The group is disabled only when the count is at most 0 and both stream
                    // selectors are blank.
                    return false;
                }
            }
        }
        #endregion
    }
}
