/*
 * Supplies a compressor performance-curve tab page with its bound values and with captions that
 * follow the user's inputs. On each data refresh it reads two inputs, a curve format and a
 * dependent variable. From them it picks caption text and assigns input names to a fixed set of
 * named parameter slots. For "TABLE" three slots are filled and the two table captions set; for
 * "POLY" seven slots are filled and the polynomial caption set. The remaining read-only properties
 * each fetch their value through GetValue with a static declaration registered when the type
 * initializes. Only the three caption properties keep state in this class, and their setters raise
 * change notifications.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
  public partial class MMcompr_perfcu_data_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Refreshes the captions and slot assignments from the current inputs. It returns nothing and
    /// does all its work through property setters and ResolveUpdateParameter calls. A format other
    /// than "TABLE" or "POLY", or a dependent variable that no case lists, changes nothing here. In
    /// that case the captions keep whatever an earlier call set, or stay null if no call has
    /// matched yet.
    /// </summary>
    protected override void OnUpdateData()
    {
      // The base refresh runs first, so the two values read just below come after whatever update
      // the base class performs.
      base.OnUpdateData();
      // Reads the curve format from the input path "@main.Input.OPT_CFORMAT", taking the entry
      // keyed "value" and converting it to a string. The result is compared only with the exact
      // literals "TABLE" and "POLY".
      string curveFormat = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OPT_CFORMAT", "value"));
      // Reads the dependent variable the same way from "@main.Input.DEP_VAR". The same six
      // literals are used as case labels in both branches below.
      string dependentVariable = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.DEP_VAR", "value"));
      // String equality in C# is ordinal and case-sensitive, so "table" or "TABLE " with a
      // trailing space matches neither branch. A null result also fails both tests, so nothing is
      // updated.
      if (curveFormat == "TABLE")
      {
        // Each table case sets the table caption, the first-column caption and exactly three
        // slots: "one", "onecc" and "two". The slots "three" to "six" are not touched in this
        // branch. A value not listed here falls through the switch without any change.
        switch (dependentVariable)
        {
          // Worked example: with format "TABLE" and variable "HEAD", the caption comes from the
          // Head_vs_flow_tables resource. Slot "one" gets "HEAD_DATA", "onecc" gets "HTCM1" and
          // "two" gets "H_FLOW".
          case "HEAD":
            // Captions come from the localization Resources class, so the displayed text follows
            // the current resource culture rather than the literal names in this code.
            this.TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Head_vs_flow_tables;
            this.TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Head;
            // The first argument names a slot and the second is the input name assigned to it for
            // this dependent variable. The same slot names are reused in every case, so only the
            // assigned names change from one case to the next.
            this.ResolveUpdateParameter("one", (object) "HEAD_DATA");
            // In the table branch every "onecc" name ends in 1, for example "HTCM1". The
            // polynomial branch gives the same slot the matching name ending in 2, for example
            // "HTCM2". Keep the two branches aligned when adding a case.
            this.ResolveUpdateParameter("onecc", (object) "HTCM1");
            this.ResolveUpdateParameter("two", (object) "H_FLOW");
            break;
          // The label "HEAD-COEF" includes the hyphen, and the comparison is exact. A value
          // written without the hyphen lands in no case.
          case "HEAD-COEF":
            this.TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Heat_Coeff_vs_flow_tables;
            this.TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Head_Coef;
            this.ResolveUpdateParameter("one", (object) "HEADC_DATA");
            this.ResolveUpdateParameter("onecc", (object) "HCTM1");
            this.ResolveUpdateParameter("two", (object) "HC_FLOW");
            break;
          // Same three-slot pattern as the other cases, with the names built on the POWER and PW
          // prefixes.
          case "POWER":
            this.TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Power_vs_flow_tables;
            this.TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Power;
            this.ResolveUpdateParameter("one", (object) "POWER_DATA");
            this.ResolveUpdateParameter("onecc", (object) "PWTM1");
            this.ResolveUpdateParameter("two", (object) "PW_FLOW");
            break;
          // Worked example: format "TABLE" and variable "PRES" select the Dis_Pressure tables
          // caption. The slots get "PRES_DATA", "PCTM1" and "P_FLOW".
          case "PRES":
            this.TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Dis_Pressure_vs_flow_tables;
            this.TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Dis_Pressure;
            this.ResolveUpdateParameter("one", (object) "PRES_DATA");
            this.ResolveUpdateParameter("onecc", (object) "PCTM1");
            this.ResolveUpdateParameter("two", (object) "P_FLOW");
            break;
          // "PRAT" uses a longer data prefix, "PRATIO_DATA", than its label. The slot names must
          // therefore be taken from this table and not built from the case label.
          case "PRAT":
            this.TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Pre_Ratio_vs_flow_tables;
            this.TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Pres_Ratio;
            this.ResolveUpdateParameter("one", (object) "PRATIO_DATA");
            this.ResolveUpdateParameter("onecc", (object) "PRCM1");
            this.ResolveUpdateParameter("two", (object) "PR_FLOW");
            break;
          // Last table case. Any new dependent variable needs a case here and a matching one in
          // the polynomial switch, or one of the two formats will show stale captions for it.
          case "DELP":
            this.TableCaption = Resources.MMcompr_perfcu_data_ViewModel_Pres_Change_vs_flow_tables;
            this.TableColumn1Caption = Resources.MMcompr_perfcu_data_ViewModel__CxvMultiMapOption_Display_Pres_Change;
            this.ResolveUpdateParameter("one", (object) "DELP_DATA");
            this.ResolveUpdateParameter("onecc", (object) "DPCM1");
            this.ResolveUpdateParameter("two", (object) "DP_FLOW");
            break;
        }
      }
      else if (curveFormat == "POLY")
      {
        // Each polynomial case sets only PolyCaption and seven slots: "one", "onecc" and "two" to
        // "six". The table captions keep their last values while this branch runs.
        switch (dependentVariable)
        {
          // Worked example: with format "POLY" and variable "HEAD", the slots get "HEAD_COEF1",
          // "HTCM2", "HEAD_COEF2", "HEAD_COEF3", "HEAD_COEF4", "HEAD_SURGE" and "HEAD_SWALL", in
          // that slot order.
          case "HEAD":
            this.PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Head_vs_flow_polonomials;
            // Slots "one" to "four" receive the names ending COEF1 to COEF4, in order. Slot
            // "onecc" is assigned between "one" and "two", as in the table branch.
            this.ResolveUpdateParameter("one", (object) "HEAD_COEF1");
            this.ResolveUpdateParameter("onecc", (object) "HTCM2");
            this.ResolveUpdateParameter("two", (object) "HEAD_COEF2");
            this.ResolveUpdateParameter("three", (object) "HEAD_COEF3");
            this.ResolveUpdateParameter("four", (object) "HEAD_COEF4");
            // Slots "five" and "six" take the names ending _SURGE and _SWALL. These two slots are
            // set only in this branch.
            this.ResolveUpdateParameter("five", (object) "HEAD_SURGE");
            this.ResolveUpdateParameter("six", (object) "HEAD_SWALL");
            break;
          // "HEAD-COEF" maps to the HEADC prefix and to the "HCTM2" name for "onecc".
          case "HEAD-COEF":
            this.PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Head_Coeff_vs_flow_polynomials;
            this.ResolveUpdateParameter("one", (object) "HEADC_COEF1");
            this.ResolveUpdateParameter("onecc", (object) "HCTM2");
            this.ResolveUpdateParameter("two", (object) "HEADC_COEF2");
            this.ResolveUpdateParameter("three", (object) "HEADC_COEF3");
            this.ResolveUpdateParameter("four", (object) "HEADC_COEF4");
            this.ResolveUpdateParameter("five", (object) "HEADC_SURGE");
            this.ResolveUpdateParameter("six", (object) "HEADC_SWALL");
            break;
          case "POWER":
            this.PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Power_vs_flow_polynomials;
            this.ResolveUpdateParameter("one", (object) "POWER_COEF1");
            this.ResolveUpdateParameter("onecc", (object) "PWTM2");
            this.ResolveUpdateParameter("two", (object) "POWER_COEF2");
            this.ResolveUpdateParameter("three", (object) "POWER_COEF3");
            this.ResolveUpdateParameter("four", (object) "POWER_COEF4");
            this.ResolveUpdateParameter("five", (object) "POWER_SURGE");
            this.ResolveUpdateParameter("six", (object) "POWER_SWALL");
            break;
          // Worked example: format "POLY" and variable "PRES" give "PRES_COEF1" to "PRES_COEF4" in
          // slots "one", "two", "three" and "four". "PCTM2" goes to "onecc", with "PRES_SURGE" and
          // "PRES_SWALL" in "five" and "six".
          case "PRES":
            this.PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Dis_Pressure_vs_flow_polynomials;
            this.ResolveUpdateParameter("one", (object) "PRES_COEF1");
            this.ResolveUpdateParameter("onecc", (object) "PCTM2");
            this.ResolveUpdateParameter("two", (object) "PRES_COEF2");
            this.ResolveUpdateParameter("three", (object) "PRES_COEF3");
            this.ResolveUpdateParameter("four", (object) "PRES_COEF4");
            this.ResolveUpdateParameter("five", (object) "PRES_SURGE");
            this.ResolveUpdateParameter("six", (object) "PRES_SWALL");
            break;
          // As in the table branch, "PRAT" uses the "PRATIO" prefix for every name except "PRCM2".
          case "PRAT":
            this.PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Pres_Ratio_vs_flow_polynomials;
            this.ResolveUpdateParameter("one", (object) "PRATIO_COEF1");
            this.ResolveUpdateParameter("onecc", (object) "PRCM2");
            this.ResolveUpdateParameter("two", (object) "PRATIO_COEF2");
            this.ResolveUpdateParameter("three", (object) "PRATIO_COEF3");
            this.ResolveUpdateParameter("four", (object) "PRATIO_COEF4");
            this.ResolveUpdateParameter("five", (object) "PRATIO_SURGE");
            this.ResolveUpdateParameter("six", (object) "PRATIO_SWALL");
            break;
          // Last polynomial case. A variable with no case here leaves PolyCaption and the slots as
          // they were.
          case "DELP":
            this.PolyCaption = Resources.MMcompr_perfcu_data_ViewModel_Pres_Change_vs_flow_polynomials;
            this.ResolveUpdateParameter("one", (object) "DELP_COEF1");
            this.ResolveUpdateParameter("onecc", (object) "DPCM2");
            this.ResolveUpdateParameter("two", (object) "DELP_COEF2");
            this.ResolveUpdateParameter("three", (object) "DELP_COEF3");
            this.ResolveUpdateParameter("four", (object) "DELP_COEF4");
            this.ResolveUpdateParameter("five", (object) "DELP_SURGE");
            this.ResolveUpdateParameter("six", (object) "DELP_SWALL");
            break;
        }
      }
    }

    /// <summary>
    /// Each property like this one returns GetValue for its static declaration, so the value comes
    /// from the base class's store and no backing field exists here. The declaration for this one
    /// is registered with a default of false and the VariableToPair conversion rule.
    /// </summary>
    public object MMComboBox53_var1 => this.GetValue(MMComboBox53_var1_Property);

    public object MMComboBox54_var1 => this.GetValue(MMComboBox54_var1_Property);

    /// <summary>
    /// Its declaration has only a name and an owner type, with no default value or conversion rule
    /// passed.
    /// </summary>
    public object MMFrame11 => this.GetValue(MMFrame11_Property);

    /// <summary>
    /// Its declaration is registered with a null default and the MultiMapToMultiMapPair rule, which
    /// sets it apart from the VariableToPair properties.
    /// </summary>
    public object MMOptionGroup1_MultiMap => this.GetValue(MMOptionGroup1_MultiMap_Property);

    public object MMLBUText51_var1 => this.GetValue(MMLBUText51_var1_Property);

    public object MMLBUText52_var1 => this.GetValue(MMLBUText52_var1_Property);

    public object mmcbod_MultiMap => this.GetValue(mmcbod_MultiMap_Property);

    public object mmcboc_MultiMap => this.GetValue(mmcboc_MultiMap_Property);

    public object MMFrame3_7_state => this.GetValue(MMFrame3_7_state_Property);

    public object MMComboBox3_7_MultiMap => this.GetValue(MMComboBox3_7_MultiMap_Property);

    public object MMComboBox2_6_MultiMap => this.GetValue(MMComboBox2_6_MultiMap_Property);

    public object SAMMComboBox1_0_MultiMap => this.GetValue(SAMMComboBox1_0_MultiMap_Property);

    public object MMFrame5_1_state => this.GetValue(MMFrame5_1_state_Property);

    /// <summary>
    /// One of several GridData properties. Each has a plain declaration with no default value or
    /// conversion rule.
    /// </summary>
    public object MMScrollArea1_1_GridData => this.GetValue(MMScrollArea1_1_GridData_Property);

    public object MMFrame5_2_state => this.GetValue(MMFrame5_2_state_Property);

    public object MMLBUText18_1_var1 => this.GetValue(MMLBUText18_1_var1_Property);

    public object MMScrollArea1_2_GridData => this.GetValue(MMScrollArea1_2_GridData_Property);

    /// <summary>
    /// Like mmfrmt_Curve, this one is registered with the MultiMapSyncFrameToMultiMapSync rule. No
    /// other declaration in the class uses that rule.
    /// </summary>
    public object mmfrmp_Curve => this.GetValue(mmfrmp_Curve_Property);

    /// <summary>
    /// The suffixes of mmfrmp_one to mmfrmp_six match the slot names filled in the polynomial
    /// branch. All six are plain declarations with no conversion rule.
    /// </summary>
    public object mmfrmp_one => this.GetValue(mmfrmp_one_Property);

    public object mmfrmp_two => this.GetValue(mmfrmp_two_Property);

    public object mmfrmp_three => this.GetValue(mmfrmp_three_Property);

    public object mmfrmp_four => this.GetValue(mmfrmp_four_Property);

    public object mmfrmp_five => this.GetValue(mmfrmp_five_Property);

    public object mmfrmp_six => this.GetValue(mmfrmp_six_Property);

    public object mmtxtst_var1 => this.GetValue(mmtxtst_var1_Property);

    public object mmtxtsu_var1 => this.GetValue(mmtxtsu_var1_Property);

    public object mmtxtd_var1 => this.GetValue(mmtxtd_var1_Property);

    public object mmtxtc_var1 => this.GetValue(mmtxtc_var1_Property);

    public object mmtxtb_var1 => this.GetValue(mmtxtb_var1_Property);

    public object mmtxta_var1 => this.GetValue(mmtxta_var1_Property);

    public object mbut2_var2 => this.GetValue(mbut2_var2_Property);

    public object mbut2_ccdym => this.GetValue(mbut2_ccdym_Property);

    public object mmfrmt_Curve => this.GetValue(mmfrmt_Curve_Property);

    /// <summary>
    /// The suffixes of mmfrmt_one and mmfrmt_two match two of the slot names filled in the table
    /// branch.
    /// </summary>
    public object mmfrmt_one => this.GetValue(mmfrmt_one_Property);

    public object mmfrmt_two => this.GetValue(mmfrmt_two_Property);

    public object grdTable_GridData => this.GetValue(grdTable_GridData_Property);

    public object mbut1_var2 => this.GetValue(mbut1_var2_Property);

    public object mbut1_ccdym => this.GetValue(mbut1_ccdym_Property);

    public object MMFrame3_8_state => this.GetValue(MMFrame3_8_state_Property);

    /// <summary>
    /// The MMTextBox properties all share the false default and the VariableToPair rule.
    /// </summary>
    public object MMTextBox10_var1 => this.GetValue(MMTextBox10_var1_Property);

    public object MMTextBox9_var1 => this.GetValue(MMTextBox9_var1_Property);

    public object MMTextBox8_var1 => this.GetValue(MMTextBox8_var1_Property);

    public object MMTextBox7_var1 => this.GetValue(MMTextBox7_var1_Property);

    public object MMTextBox6_var1 => this.GetValue(MMTextBox6_var1_Property);

    public object MMTextBox3_var1 => this.GetValue(MMTextBox3_var1_Property);

    public object MMTextBox2_var1 => this.GetValue(MMTextBox2_var1_Property);

    public object MMTextBox1_var1 => this.GetValue(MMTextBox1_var1_Property);

    public object MMFrame3_3_state => this.GetValue(MMFrame3_3_state_Property);

    public object MMComboBox6_3_var1 => this.GetValue(MMComboBox6_3_var1_Property);

    public object SAMMComboBox1_3_MultiMap => this.GetValue(SAMMComboBox1_3_MultiMap_Property);

    public object MMFrame3_2_state => this.GetValue(MMFrame3_2_state_Property);

    public object SAMMComboBox1_2_MultiMap => this.GetValue(SAMMComboBox1_2_MultiMap_Property);

    public object MMComboBox6_2_var1 => this.GetValue(MMComboBox6_2_var1_Property);

    public object MMFrame3_4_state => this.GetValue(MMFrame3_4_state_Property);

    public object MMComboBox6_6_MultiMap => this.GetValue(MMComboBox6_6_MultiMap_Property);

    public object MMComboBox6_4_var1 => this.GetValue(MMComboBox6_4_var1_Property);

    public object MMFrame3_5_state => this.GetValue(MMFrame3_5_state_Property);

    public object SAMMComboBox1_5_MultiMap => this.GetValue(SAMMComboBox1_5_MultiMap_Property);

    public object MMComboBox6_5_var1 => this.GetValue(MMComboBox6_5_var1_Property);

    public object MMFrame3_1_state => this.GetValue(MMFrame3_1_state_Property);

    public object SAMMComboBox1_1_MultiMap => this.GetValue(SAMMComboBox1_1_MultiMap_Property);

    public object MMComboBox6_1_var1 => this.GetValue(MMComboBox6_1_var1_Property);

    public object SAMMComboBox1_1000_MultiMap => this.GetValue(SAMMComboBox1_1000_MultiMap_Property);

    public object MMComboBox6_0_var1 => this.GetValue(MMComboBox6_0_var1_Property);

    public object MMFrame3_6_state => this.GetValue(MMFrame3_6_state_Property);

    public object MMComboBox1_var1 => this.GetValue(MMComboBox1_var1_Property);

    public object MMFrame3_0_state => this.GetValue(MMFrame3_0_state_Property);

    /// <summary>
    /// coeffa to coeffd, surgeFlow and stonewallFlow are plain declarations read through GetValue.
    /// Nothing in OnUpdateData writes them.
    /// </summary>
    public object coeffa => this.GetValue(coeffa_Property);

    public object coeffb => this.GetValue(coeffb_Property);

    public object coeffc => this.GetValue(coeffc_Property);

    public object coeffd => this.GetValue(coeffd_Property);

    public object surgeFlow => this.GetValue(surgeFlow_Property);

    public object stonewallFlow => this.GetValue(stonewallFlow_Property);

    /// <summary>
    /// This getter names its declaration through the class name, but it resolves to the same static
    /// field as an unqualified reference. Nothing in this class sets the value; it is only read
    /// through GetValue.
    /// </summary>
    public object IsTable => this.GetValue(MMcompr_perfcu_data_ViewModel.IsTable_Property);

    public object IsPoly => this.GetValue(MMcompr_perfcu_data_ViewModel.IsPoly_Property);

    /// <summary>
    /// One of three properties backed by private fields rather than the value store, so its value
    /// is held by this instance and set only from OnUpdateData or outside callers.
    /// </summary>
    public string TableCaption
    {
      get
      {
        return this._TableCaption;
      }
      set
      {
        // The field is written before the notification is raised, so any handler reading the
        // property sees the new text.
        this._TableCaption = value;
        // The notification is raised on every assignment, even when the text is unchanged. Each
        // matching table refresh therefore notifies listeners again.
        this.OnPropertyChanged(nameof (TableCaption));
      }
    }

    /// <summary>
    /// Set only by the polynomial branch. The table branch leaves it unchanged.
    /// </summary>
    public string PolyCaption
    {
      get
      {
        return this._PolyCaption;
      }
      set
      {
        this._PolyCaption = value;
        // nameof keeps the notified name tied to the property, so renaming the property also
        // renames the notification.
        this.OnPropertyChanged(nameof (PolyCaption));
      }
    }

    /// <summary>
    /// Set only in the table branch, always together with TableCaption, so the two stay consistent
    /// with the same dependent variable.
    /// </summary>
    public string TableColumn1Caption
    {
      get
      {
        return this._TableColumn1Caption;
      }
      set
      {
        this._TableColumn1Caption = value;
        // Raised on every set, with the same repeat behaviour as the other two caption setters.
        this.OnPropertyChanged(nameof (TableColumn1Caption));
      }
    }

    /// <summary>
    /// Its declaration is initialized near the end of the class, but it is still set before any
    /// instance reads it. The static fields are initialized before the type is first used.
    /// </summary>
    public object mbut1_var1 => this.GetValue(mbut1_var1_Property);

    public object mbut2_var1 => this.GetValue(mbut2_var1_Property);

    /// <summary>
    /// Registration runs during type initialization. nameof ties the registered name to the
    /// property name, so renaming a property renames its registered entry too. The false default
    /// and VariableToPair rule match the other "var1" combo and text-box entries.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBox53_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox53_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMComboBox54_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox54_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    /// <summary>
    /// Declared with only the name and owner type, the shortest overload used in the class.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMFrame11_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame11), typeof (MMcompr_perfcu_data_ViewModel));

    /// <summary>
    /// A null default with MultiMapToMultiMapPair is the pattern for every MultiMap-suffixed
    /// property here.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMOptionGroup1_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMLBUText51_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMLBUText51_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMLBUText52_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMLBUText52_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration mmcbod_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmcbod_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration mmcboc_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmcboc_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMFrame3_7_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame3_7_state), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration MMComboBox3_7_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox3_7_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMComboBox2_6_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox2_6_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration SAMMComboBox1_0_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (SAMMComboBox1_0_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMFrame5_1_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame5_1_state), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration MMScrollArea1_1_GridData_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMScrollArea1_1_GridData), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration MMFrame5_2_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame5_2_state), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration MMLBUText18_1_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMLBUText18_1_var1), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration MMScrollArea1_2_GridData_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMScrollArea1_2_GridData), typeof (MMcompr_perfcu_data_ViewModel));

    /// <summary>
    /// The sync-frame conversion rule is used only for mmfrmp_Curve and mmfrmt_Curve.
    /// </summary>
    public static readonly CxvPropertyDeclaration mmfrmp_Curve_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmp_Curve), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapSyncFrameToMultiMapSync);

    public static readonly CxvPropertyDeclaration mmfrmp_one_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmp_one), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmfrmp_two_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmp_two), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmfrmp_three_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmp_three), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmfrmp_four_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmp_four), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmfrmp_five_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmp_five), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmfrmp_six_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmp_six), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmtxtst_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmtxtst_var1), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmtxtsu_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmtxtsu_var1), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmtxtd_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmtxtd_var1), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmtxtc_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmtxtc_var1), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmtxtb_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmtxtb_var1), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmtxta_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmtxta_var1), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mbut2_var2_Property = CxsPropertyRegistry.RegisterProperty(nameof (mbut2_var2), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mbut2_ccdym_Property = CxsPropertyRegistry.RegisterProperty(nameof (mbut2_ccdym), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmfrmt_Curve_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmt_Curve), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapSyncFrameToMultiMapSync);

    public static readonly CxvPropertyDeclaration mmfrmt_one_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmt_one), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mmfrmt_two_Property = CxsPropertyRegistry.RegisterProperty(nameof (mmfrmt_two), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration grdTable_GridData_Property = CxsPropertyRegistry.RegisterProperty(nameof (grdTable_GridData), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mbut1_var2_Property = CxsPropertyRegistry.RegisterProperty(nameof (mbut1_var2), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration mbut1_ccdym_Property = CxsPropertyRegistry.RegisterProperty(nameof (mbut1_ccdym), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration MMFrame3_8_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame3_8_state), typeof (MMcompr_perfcu_data_ViewModel));

    /// <summary>
    /// The eight MMTextBox declarations repeat the false default and VariableToPair pattern.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMTextBox10_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMTextBox9_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMTextBox8_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMTextBox7_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMTextBox6_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMTextBox3_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMTextBox2_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMTextBox1_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMFrame3_3_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame3_3_state), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration MMComboBox6_3_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox6_3_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration SAMMComboBox1_3_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (SAMMComboBox1_3_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMFrame3_2_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame3_2_state), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration SAMMComboBox1_2_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (SAMMComboBox1_2_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMComboBox6_2_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox6_2_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMFrame3_4_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame3_4_state), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration MMComboBox6_6_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox6_6_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMComboBox6_4_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox6_4_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMFrame3_5_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame3_5_state), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration SAMMComboBox1_5_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (SAMMComboBox1_5_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMComboBox6_5_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox6_5_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMFrame3_1_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame3_1_state), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration SAMMComboBox1_1_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (SAMMComboBox1_1_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMComboBox6_1_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox6_1_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    /// <summary>
    /// Registered like the other SAMMComboBox MultiMap entries, with a null default and the
    /// MultiMapToMultiMapPair rule.
    /// </summary>
    public static readonly CxvPropertyDeclaration SAMMComboBox1_1000_MultiMap_Property = CxsPropertyRegistry.RegisterProperty(nameof (SAMMComboBox1_1000_MultiMap), typeof (MMcompr_perfcu_data_ViewModel), (object) null, CxeConversionRules.MultiMapToMultiMapPair);

    public static readonly CxvPropertyDeclaration MMComboBox6_0_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox6_0_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMFrame3_6_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame3_6_state), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMComboBox1_var1), typeof (MMcompr_perfcu_data_ViewModel), (object) false, CxeConversionRules.VariableToPair);

    public static readonly CxvPropertyDeclaration MMFrame3_0_state_Property = CxsPropertyRegistry.RegisterProperty(nameof (MMFrame3_0_state), typeof (MMcompr_perfcu_data_ViewModel));

    /// <summary>
    /// The coefficient and flow declarations are plain registrations with no default or conversion
    /// rule.
    /// </summary>
    public static readonly CxvPropertyDeclaration coeffa_Property = CxsPropertyRegistry.RegisterProperty(nameof (coeffa), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration coeffb_Property = CxsPropertyRegistry.RegisterProperty(nameof (coeffb), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration coeffc_Property = CxsPropertyRegistry.RegisterProperty(nameof (coeffc), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration coeffd_Property = CxsPropertyRegistry.RegisterProperty(nameof (coeffd), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration surgeFlow_Property = CxsPropertyRegistry.RegisterProperty(nameof (surgeFlow), typeof (MMcompr_perfcu_data_ViewModel));

    public static readonly CxvPropertyDeclaration stonewallFlow_Property = CxsPropertyRegistry.RegisterProperty(nameof (stonewallFlow), typeof (MMcompr_perfcu_data_ViewModel));
    /// <summary>
    /// Registered with only its name and owner type, like the plain declarations above. The IsTable
    /// getter is its only reader in this class.
    /// </summary>
    public static CxvPropertyDeclaration IsTable_Property = CxsPropertyRegistry.RegisterProperty(nameof (IsTable), typeof (MMcompr_perfcu_data_ViewModel));
    public static CxvPropertyDeclaration IsPoly_Property = CxsPropertyRegistry.RegisterProperty(nameof (IsPoly), typeof (MMcompr_perfcu_data_ViewModel));
    /// <summary>
    /// Starts null and stays null until a refresh matches a table case. A view bound to it shows no
    /// caption before then.
    /// </summary>
    private string _TableCaption;
    /// <summary>
    /// Starts null and stays null until a refresh matches a polynomial case.
    /// </summary>
    private string _PolyCaption;
    /// <summary>
    /// Set only together with _TableCaption, so it is null exactly when that field has never been
    /// set.
    /// </summary>
    private string _TableColumn1Caption;
    /// <summary>
    /// Placed after the instance fields, but still run with the other static initializers before
    /// the type is first used.
    /// </summary>
    public static readonly CxvPropertyDeclaration mbut1_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (mbut1_var1), typeof (MMcompr_perfcu_data_ViewModel));
    public static readonly CxvPropertyDeclaration mbut2_var1_Property = CxsPropertyRegistry.RegisterProperty(nameof (mbut2_var1), typeof (MMcompr_perfcu_data_ViewModel));
  }
}
