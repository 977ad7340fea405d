/*
 * Declares a view model for a tab page of condenser settings, binding its controls to values under
 * @main.Input. A static constructor registers each property once, with its name, this class as
 * owner, and either a plain variable binding to one data path or a multi-map binding that turns a
 * chosen option into a stored keyword. Instance getters read those registrations through the
 * inherited GetValue, so they need the static constructor to have run first, which C# ensures
 * before the type is first used. Most bindings also carry an enable condition read from a path
 * under @main.CC Nodes.
 */
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep{
/// <summary>
/// Inherits GetValue and the tab-page behaviour from MMControls.MMTabPageViewModel. This class only
/// adds registrations and read-only getters, with no setters and no instance state of its own.
/// </summary>
public class MMBatchSep_Setup_Conden_ViewModel : MMControls.MMTabPageViewModel{
    /// <summary>
    /// Each declaration is static readonly and is assigned exactly once in the static constructor.
    /// It holds the binding description that the matching getter passes to GetValue.
    /// </summary>
    public static readonly CxvPropertyDeclaration ogrCondenser_MultiMap_Property;
    public static readonly CxvPropertyDeclaration ogrOPT_ConSpec_MultiMap_Property;
    /// <summary>
    /// Getters return object rather than a typed value, so any conversion for display is left to
    /// whatever consumes GetValue's result.
    /// </summary>
    public object ogrCondenser_MultiMap { get { return GetValue(ogrCondenser_MultiMap_Property); } }
    public object ogrOPT_ConSpec_MultiMap { get { return GetValue(ogrOPT_ConSpec_MultiMap_Property); } }

    /// <summary>
    /// These seven inputs hold the condenser specification values. The names passed to Register in
    /// the static constructor match these field names without the _Property suffix.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuT_Property;
    public static readonly CxvPropertyDeclaration lbtuVFR_Property;
    public static readonly CxvPropertyDeclaration lbtuCoef_Property;
    public static readonly CxvPropertyDeclaration lbtuArea_Property;
    public static readonly CxvPropertyDeclaration lbtuInletTemp_Property;
    public static readonly CxvPropertyDeclaration lbtuMassFlow_Property;
    public static readonly CxvPropertyDeclaration lbtuHeatCapacity_Property;
    /// <summary>
    /// Every getter only forwards to GetValue with its declaration. Renaming a property means
    /// changing both the getter and the string passed to Register.
    /// </summary>
    public object lbtuT { get { return GetValue(lbtuT_Property); } }
    public object lbtuVFR { get { return GetValue(lbtuVFR_Property); } }
    public object lbtuCoef { get { return GetValue(lbtuCoef_Property); } }
    public object lbtuArea { get { return GetValue(lbtuArea_Property); } }
    public object lbtuInletTemp { get { return GetValue(lbtuInletTemp_Property); } }
    public object lbtuMassFlow { get { return GetValue(lbtuMassFlow_Property); } }
    public object lbtuHeatCapacity { get { return GetValue(lbtuHeatCapacity_Property); } }

    /// <summary>
    /// The subcooling choice and its two value inputs form a second group. It mirrors the
    /// condenser-spec group: one option set plus one input per non-empty choice.
    /// </summary>
    public static readonly CxvPropertyDeclaration ogrSubCooling_MultiMap_Property;
    public static readonly CxvPropertyDeclaration lbtuDegsub_Property;
    public static readonly CxvPropertyDeclaration lbtuTemp_Property;
    public object ogrSubCooling_MultiMap { get { return GetValue(ogrSubCooling_MultiMap_Property); } }
    public object lbtuDegsub { get { return GetValue(lbtuDegsub_Property); } }
    public object lbtuTemp { get { return GetValue(lbtuTemp_Property); } }

    /// <summary>
    /// The flash-basis picker is a multi-map like the option groups above, even though its name
    /// suggests a combo box rather than an option group.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboFlashBasis_var_Property;
    public object cboFlashBasis_var { get { return GetValue(cboFlashBasis_var_Property); } }

    /// <summary>
    /// Runs once per application domain, before any instance is created or any static member is
    /// read. The registrations therefore exist before any getter can call GetValue.
    /// </summary>
    static MMBatchSep_Setup_Conden_ViewModel() {
        // A multi-map ties a set of display options to one stored variable. Picking an option
        // writes each listed variable/value pair; here that is a single pair writing TOTAL,
        // PARTIAL or PARTIAL2 to @main.Input.CONDENSER.
        ogrCondenser_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCondenser_MultiMap", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvMultiMapProperty() { 
                Variables = {
                new CxvMultiMapVariable{
                    // The variable Name is local to this property and only has to match the
                    // Variable field in each option's value list below; a typo there would leave
                    // that option unmatched.
                    Name = "ogrCondenser",
                    DataPath = "@main.Input.CONDENSER",
                },
                },
                Options = {
                new CxvMultiMapOption{
                    // Only some options supply a DisplayResourceKey; the rest carry only literal
                    // Display text. Each option Value string is unique within its property.
                    Display = "Total",
                    DisplayResourceKey = "MMRadfrac_Setup_Config_ViewModel__CxvMultiMapOption_Display_Total",
                    Value = "ogrCondenser_MultiMapOption_1",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "ogrCondenser",
                        Value = "TOTAL",
                    },
                    },
                },
                new CxvMultiMapOption{
                    Display = "Partial",
                    Value = "ogrCondenser_MultiMapOption_2",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "ogrCondenser",
                        Value = "PARTIAL",
                    },
                    },
                },
                new CxvMultiMapOption{
                    Display = "Partial, with 2nd condenser",
                    Value = "ogrCondenser_MultiMapOption_3",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "ogrCondenser",
                        Value = "PARTIAL2",
                    },
                    },
                },
                },
            }
        );
        // Chooses what the partial-condenser specification is: TEMP, VFRAC or CTEMP stored at
        // @main.Input.PARTIALSPEC. Unlike the condenser type group, the whole option set has an
        // enable condition read from @main.CC Nodes.CTYPE1.
        ogrOPT_ConSpec_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_ConSpec_MultiMap", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvMultiMapProperty() { 
                Variables = {
                new CxvMultiMapVariable{
                    // The stored keyword TEMP is also used by the subcooling group below. No clash
                    // arises because each group writes a different data path.
                    Name = "ogrOPT_ConSpec",
                    DataPath = "@main.Input.PARTIALSPEC",
                },
                },
                Options = {
                new CxvMultiMapOption{
                    Display = "Temperature",
                    Value = "ogrOPT_ConSpec_MultiMapOption_1",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "ogrOPT_ConSpec",
                        Value = "TEMP",
                    },
                    },
                },
                new CxvMultiMapOption{
                    Display = "Distillate vapor fraction",
                    Value = "ogrOPT_ConSpec_MultiMapOption_2",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "ogrOPT_ConSpec",
                        Value = "VFRAC",
                    },
                    },
                },
                new CxvMultiMapOption{
                    Display = "Coolant",
                    Value = "ogrOPT_ConSpec_MultiMapOption_3",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "ogrOPT_ConSpec",
                        Value = "CTEMP",
                    },
                    },
                },
                },
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.CTYPE1",
                },
            }
        );
        // A plain variable binding reads and writes one path directly. The temperature input is
        // enabled by CSPEC1, and the vapor-fraction input by CSPEC2.
        lbtuT_Property = CxvPropertyDeclaration.Register("lbtuT", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.T",
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.CSPEC1",
                },
            }
        );
        lbtuVFR_Property = CxvPropertyDeclaration.Register("lbtuVFR", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.VFR",
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.CSPEC2",
                },
            }
        );
        // This input and the next four (area, inlet temperature, mass flow, heat capacity) all
        // test @main.CC Nodes.CSPEC3. They are therefore always enabled or disabled together, and
        // changing that path moves all five at once.
        lbtuCoef_Property = CxvPropertyDeclaration.Register("lbtuCoef", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.UCOND",
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.CSPEC3",
                },
            }
        );
        lbtuArea_Property = CxvPropertyDeclaration.Register("lbtuArea", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.A",
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.CSPEC3",
                },
            }
        );
        lbtuInletTemp_Property = CxvPropertyDeclaration.Register("lbtuInletTemp", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.TCOOLIN",
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.CSPEC3",
                },
            }
        );
        // Stored at @main.Input.FCOOL; like its neighbours it is gated only by CSPEC3, with no
        // further condition.
        lbtuMassFlow_Property = CxvPropertyDeclaration.Register("lbtuMassFlow", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.FCOOL",
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.CSPEC3",
                },
            }
        );
        lbtuHeatCapacity_Property = CxvPropertyDeclaration.Register("lbtuHeatCapacity", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.CPCOOL",
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.CSPEC3",
                },
            }
        );
        // Subcooling choice stored at @main.Input.SUBCSPEC as NONE, SUBCOOL or TEMP. This group
        // has no IsEnabledCondition, so it is not gated by any node flag here.
        ogrSubCooling_MultiMap_Property = CxvPropertyDeclaration.Register("ogrSubCooling_MultiMap", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvMultiMapProperty() { 
                Variables = {
                new CxvMultiMapVariable{
                    Name = "ogrSubCooling",
                    DataPath = "@main.Input.SUBCSPEC",
                },
                },
                Options = {
                new CxvMultiMapOption{
                    // The NONE option has no matching value input, so neither of the two
                    // subcooling inputs below is tied to it.
                    Display = "None",
                    Value = "ogrSubCooling_MultiMapOption_1",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "ogrSubCooling",
                        Value = "NONE",
                    },
                    },
                },
                new CxvMultiMapOption{
                    Display = "Degrees subcooled",
                    DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled",
                    Value = "ogrSubCooling_MultiMapOption_2",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "ogrSubCooling",
                        Value = "SUBCOOL",
                    },
                    },
                },
                new CxvMultiMapOption{
                    Display = "Subcooled temperature",
                    DisplayResourceKey = "MMRadfrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature",
                    Value = "ogrSubCooling_MultiMapOption_3",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "ogrSubCooling",
                        Value = "TEMP",
                    },
                    },
                },
                },
            }
        );
        // Degrees-of-subcooling input gated by SCSPEC1. The subcooled-temperature input below uses
        // SCSPEC2, so each of the two inputs has its own flag.
        lbtuDegsub_Property = CxvPropertyDeclaration.Register("lbtuDegsub", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.SUBCOOLING",
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SCSPEC1",
                },
            }
        );
        lbtuTemp_Property = CxvPropertyDeclaration.Register("lbtuTemp", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.TSUB",
                IsEnabledCondition = new CxvLogicalTest{
                    DataPath = "@main.CC Nodes.SCSPEC2",
                },
            }
        );
        // Stores one of four keywords at @main.Input.FLASHBASIS. Here the Display text differs
        // from the stored keyword, for example ProcedurePH writes PH.
        cboFlashBasis_var_Property = CxvPropertyDeclaration.Register("cboFlashBasis_var", typeof(MMBatchSep_Setup_Conden_ViewModel),
            new CxvMultiMapProperty() { 
                Variables = {
                new CxvMultiMapVariable{
                    // This variable name drops the ogr prefix used elsewhere. It still only has to
                    // agree with the Variable entries inside this property's options.
                    Name = "FlashBasis",
                    DataPath = "@main.Input.FLASHBASIS",
                },
                },
                Options = {
                new CxvMultiMapOption{
                    // All four flash-basis options give a DisplayResourceKey, unlike most options
                    // in the other groups.
                    Display = "Equation",
                    DisplayResourceKey = "MMBatchSep_Setup_Condenser_Equation",
                    Value = "FlashBasis_MultiMapOption_1",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "FlashBasis",
                        Value = "EQUATION",
                    },
                    },
                },
                new CxvMultiMapOption{
                    Display = "Procedure",
                    DisplayResourceKey = "MMBatchSep_Setup_Condenser_Procedure",
                    Value = "FlashBasis_MultiMapOption_2",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "FlashBasis",
                        Value = "PROCEDURE",
                    },
                    },
                },
                new CxvMultiMapOption{
                    Display = "ProcedurePH",
                    DisplayResourceKey = "MMBatchSep_Setup_Condenser_ProcedurePH",
                    Value = "FlashBasis_MultiMapOption_3",
                    Values = {
                    new CxvMultiMapValue{
                        // The stored values are PH and PV, while the option Values follow the
                        // FlashBasis_MultiMapOption_N pattern. Code that matches on stored data
                        // must use the keyword, not the option Value.
                        Variable = "FlashBasis",
                        Value = "PH",
                    },
                    },
                },
                new CxvMultiMapOption{
                    Display = "ProcedurePV",
                    DisplayResourceKey = "MMBatchSep_Setup_Condenser_ProcedurePV",
                    Value = "FlashBasis_MultiMapOption_4",
                    Values = {
                    new CxvMultiMapValue{
                        Variable = "FlashBasis",
                        Value = "PV",
                    },
                    },
                },
                },
            }
        );
    }

}

}
