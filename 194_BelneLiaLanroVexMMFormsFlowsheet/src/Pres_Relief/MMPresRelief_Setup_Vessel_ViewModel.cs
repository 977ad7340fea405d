/*
 * Declares the view model behind the vessel setup tab. Each UI control is mapped to a data path
 * under @main.Input, and most of them also take an enable condition from a flag under @main.CC
 * Nodes. Every property is registered once as a static CxvPropertyDeclaration and read through a
 * getter that passes that declaration to GetValue. Several paths are bound more than once:
 * VES_TEMP, VES_PRES and VES_VFRAC each appear as standalone variables, as options of the
 * spcStrSpec1 selector and as its value fields. The composition grid is a vector whose rows come
 * from the children of VES_FRAC, and each row is served by the nested item template.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using System;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Holds no instance fields or logic of its own; the shown state sits behind the registered
    /// declarations and the base class's GetValue.
    /// </summary>
    public class MMPresRelief_Setup_Vessel_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Composition group box whose enablement follows CC Nodes.VCOMP. The basis combo and the
        /// composition grid use the same flag, so all three are enabled or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraComp_state_Property = CxvPropertyDeclaration.Register(nameof(fraComp_state), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VCOMP" } });
        /// <summary>
        /// Maps three display options onto the single variable VES_BASIS: Mole-fraction to MOLE,
        /// Mass-fraction to MASS and StdVol-fraction to STDVOL. Each option's own Value is only an
        /// internal key, not the stored value. Adding a basis needs a new option with its own key,
        /// resource key and a CxvMultiMapValue for cboStrmBasis_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboStrmBasis_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboStrmBasis_MultiMap), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "cboStrmBasis_var1", DataPath = "@main.Input.VES_BASIS" } }, Options = { new CxvMultiMapOption() { Display = "Mole-fraction", DisplayResourceKey = "MMPresRelief_Setup_Vessel_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Value = (Object)"cboStrmBasis_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboStrmBasis_var1", Value = (Object)"MOLE" } } }, new CxvMultiMapOption() { Display = "Mass-fraction", DisplayResourceKey = "MMPresRelief_Setup_Vessel_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Value = (Object)"cboStrmBasis_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboStrmBasis_var1", Value = (Object)"MASS" } } }, new CxvMultiMapOption() { Display = "StdVol-fraction", DisplayResourceKey = "MMPresRelief_Setup_Vessel_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", Value = (Object)"cboStrmBasis_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboStrmBasis_var1", Value = (Object)"STDVOL" } } } }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VCOMP" } });
        public static readonly CxvPropertyDeclaration grdStrmComp_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdStrmComp_GridData), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdStrmComp_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.VES_FRAC", UseChildId = true, Name = "Row" }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VCOMP" } });
        public static readonly CxvPropertyDeclaration lbtuFillage_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuFillage_var1), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.FILLAGE" });
        /// <summary>
        /// PAD_COMP is exposed as Text rather than the default variable type.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPadComp_PAD_COMP_Property = CxvPropertyDeclaration.Register(nameof(cboPadComp_PAD_COMP), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Text, DataPath = "@main.Input.PAD_COMP" });
        /// <summary>
        /// Reference group box whose enablement follows CC Nodes.FRVESSTR.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraReference_state_Property = CxvPropertyDeclaration.Register(nameof(fraReference_state), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.FRVESSTR" } });
        /// <summary>
        /// Check box bound to VES_COMP. True stores FROM-STREAM, false stores CALCULATE, and
        /// DefaultValue is false. Unlike the temperature and pressure boxes, it has no enable
        /// condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration _chkRefComp_VES_COMP_Property = CxvPropertyDeclaration.Register(nameof(_chkRefComp_VES_COMP), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.VES_COMP", TrueValue = (Object)"FROM-STREAM", FalseValue = (Object)"CALCULATE", DefaultValue = false });
        /// <summary>
        /// Same FROM-STREAM/CALCULATE mapping for VES_TFROM, enabled through CC Nodes.VESTCHK.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRefTemp_var1_Property = CxvPropertyDeclaration.Register(nameof(chkRefTemp_var1), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.VES_TFROM", TrueValue = (Object)"FROM-STREAM", FalseValue = (Object)"CALCULATE", DefaultValue = false, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VESTCHK" } });
        /// <summary>
        /// Same mapping for VES_PFROM, enabled through CC Nodes.VESPCHK.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRefPres_0_var1_Property = CxvPropertyDeclaration.Register(nameof(chkRefPres_0_var1), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.VES_PFROM", TrueValue = (Object)"FROM-STREAM", FalseValue = (Object)"CALCULATE", DefaultValue = false, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VESPCHK" } });
        /// <summary>
        /// Same mapping for VES_VFFROM, with no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRefVFrac_1_var1_Property = CxvPropertyDeclaration.Register(nameof(chkRefVFrac_1_var1), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.VES_VFFROM", TrueValue = (Object)"FROM-STREAM", FalseValue = (Object)"CALCULATE", DefaultValue = false });
        /// <summary>
        /// Stream name bound to STREAM as Text, enabled through CC Nodes.VESSTREAM.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboStream_STREAM_Property = CxvPropertyDeclaration.Register(nameof(cboStream_STREAM), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Text, DataPath = "@main.Input.STREAM", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VESSTREAM" } });
        /// <summary>
        /// User-spec group box whose enablement follows CC Nodes.FRVESFLASH.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraUserSpec_state_Property = CxvPropertyDeclaration.Register(nameof(fraUserSpec_state), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.FRVESFLASH" } });
        /// <summary>
        /// This property and the next two bind VES_VFRAC, VES_PRES and VES_TEMP with no enable
        /// condition. The spcStrSpec1_Strm* properties bind the same paths behind the VESVAL
        /// condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_VesVfrac_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_VesVfrac), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VES_VFRAC" });
        public static readonly CxvPropertyDeclaration s_VesPres_Property = CxvPropertyDeclaration.Register(nameof(s_VesPres), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VES_PRES" });
        public static readonly CxvPropertyDeclaration MMLBUText1_VesTemp_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_VesTemp), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VES_TEMP" });
        /// <summary>
        /// Spec selector offering temperature, pressure and vapor fraction, with Count set to 2
        /// against three options. Each option points at a VES_* path that separate variable
        /// properties also bind, so an edit through any of them lands on the same input.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcStrSpec1_Property = CxvPropertyDeclaration.Register(nameof(spcStrSpec1), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvSpecProperty() { Options = { new CxvSpecOption() { Display = "Temperature", DisplayResourceKey = "MMPresRelief_Setup_Vessel_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.VES_TEMP" }, new CxvSpecOption() { Display = "Pressure", DisplayResourceKey = "MMPresRelief_Setup_Vessel_ViewModel__CxvSpecOption_Display_Pressure", DataPath = "@main.Input.VES_PRES" }, new CxvSpecOption() { Display = "Vapor fraction", DisplayResourceKey = "MMPresRelief_Setup_Vessel_ViewModel__CxvSpecOption_Display_Vapor_fraction", DataPath = "@main.Input.VES_VFRAC" } }, Count = 2, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VESVAL" } });
        /// <summary>
        /// Value fields for the spec selector's options. They use the same VESVAL condition as the
        /// selector, so they are enabled and disabled with it.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcStrSpec1_StrmTemp_Property = CxvPropertyDeclaration.Register(nameof(spcStrSpec1_StrmTemp), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VES_TEMP", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VESVAL" } });
        public static readonly CxvPropertyDeclaration spcStrSpec1_StrmPres_Property = CxvPropertyDeclaration.Register(nameof(spcStrSpec1_StrmPres), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VES_PRES", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VESVAL" } });
        public static readonly CxvPropertyDeclaration spcStrSpec1_StrmVFrac_Property = CxvPropertyDeclaration.Register(nameof(spcStrSpec1_StrmVFrac), typeof(MMPresRelief_Setup_Vessel_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.VES_VFRAC", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VESVAL" } });
        /// <summary>
        /// Read-only getters that return whatever GetValue yields for their declaration, typed as
        /// Object. The declarations register under nameof of these getters, so renaming a getter
        /// also changes its registered name.
        /// </summary>
        public Object fraComp_state { get { return this.GetValue(fraComp_state_Property); } }
        public Object cboStrmBasis_MultiMap { get { return this.GetValue(cboStrmBasis_MultiMap_Property); } }
        public Object grdStrmComp_GridData { get { return this.GetValue(grdStrmComp_GridData_Property); } }
        public Object lbtuFillage_var1 { get { return this.GetValue(lbtuFillage_var1_Property); } }
        public Object cboPadComp_PAD_COMP { get { return this.GetValue(cboPadComp_PAD_COMP_Property); } }
        public Object fraReference_state { get { return this.GetValue(fraReference_state_Property); } }
        public Object _chkRefComp_VES_COMP { get { return this.GetValue(_chkRefComp_VES_COMP_Property); } }
        public Object chkRefTemp_var1 { get { return this.GetValue(chkRefTemp_var1_Property); } }
        public Object chkRefPres_0_var1 { get { return this.GetValue(chkRefPres_0_var1_Property); } }
        public Object chkRefVFrac_1_var1 { get { return this.GetValue(chkRefVFrac_1_var1_Property); } }
        public Object cboStream_STREAM { get { return this.GetValue(cboStream_STREAM_Property); } }
        public Object fraUserSpec_state { get { return this.GetValue(fraUserSpec_state_Property); } }
        public Object MMLBUText2_VesVfrac { get { return this.GetValue(MMLBUText2_VesVfrac_Property); } }
        public Object s_VesPres { get { return this.GetValue(s_VesPres_Property); } }
        public Object MMLBUText1_VesTemp { get { return this.GetValue(MMLBUText1_VesTemp_Property); } }
        public Object spcStrSpec1 { get { return this.GetValue(spcStrSpec1_Property); } }
        public Object spcStrSpec1_StrmTemp { get { return this.GetValue(spcStrSpec1_StrmTemp_Property); } }
        public Object spcStrSpec1_StrmPres { get { return this.GetValue(spcStrSpec1_StrmPres_Property); } }
        public Object spcStrSpec1_StrmVFrac { get { return this.GetValue(spcStrSpec1_StrmVFrac_Property); } }

        public MMPresRelief_Setup_Vessel_ViewModel()
            : base()
        {
        }

        /// <summary>
        /// Per-row view model named as the ItemType of grdStrmComp_GridData.
        /// </summary>
        public class grdStrmComp_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtFrac_var1_Property = CxvPropertyDeclaration.Register(nameof(txtFrac_var1), typeof(grdStrmComp_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.VES_FRAC.@Row" });
            public static readonly CxvPropertyDeclaration txtComp_var1_Property = CxvPropertyDeclaration.Register(nameof(txtComp_var1), typeof(grdStrmComp_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.VES_FRAC.@Row" });
            public Object txtFrac_var1 { get { return this.GetValue(txtFrac_var1_Property); } }
            public Object txtComp_var1 { get { return this.GetValue(txtComp_var1_Property); } }

            public grdStrmComp_GridData_ItemTemplate()
                : base()
            {
            }
        }
    }
}
