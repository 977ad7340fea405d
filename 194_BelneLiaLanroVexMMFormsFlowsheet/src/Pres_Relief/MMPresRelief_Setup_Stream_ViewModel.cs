/*
 * Declares the bindable properties behind the pressure-relief stream setup tab. The static
 * constructor registers each declaration once per type. Each declaration links a property name to
 * nodes in the @main tree: Input nodes hold the edited values, and CC Nodes entries supply the
 * tests that enable or disable each control. Instance getters only read the registered value
 * through GetValue, and the class declares no instance fields. The nested item template describes
 * a single grid row, which repeats for the children of Input.FLOW_FRAC.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	/// <summary>
	/// Only getters are declared in this class; none of the bindable properties has a setter here.
	/// </summary>
	public class MMPresRelief_Setup_Stream_ViewModel : MMTabPageViewModel
	{
        /// <summary>
        /// Runs once before the type is first used. The *_Property fields are static readonly with
        /// no initializers, so this is the only place they are assigned. A getter whose field is
        /// not set here would pass null to GetValue.
        /// </summary>
        static MMPresRelief_Setup_Stream_ViewModel()
        {
            // Group-box declarations carry only an enable test and no DataPath. This one follows
            // CC Nodes.STREAMREF.
            fraReference_state_Property = CxvPropertyDeclaration.Register("fraReference_state", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STREAMREF" }
            });

            // A checked box maps to FROM-STREAM in Input.STRM_COMP and an unchecked box maps to
            // CALCULATE, with unchecked as the default. Unlike the three reference checkboxes
            // below, this one has no IsEnabledCondition.
            _chkRefComp_STRM_COMP_Property = CxvPropertyDeclaration.Register("_chkRefComp_STRM_COMP", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvBooleanProperty
            {
                DataPath = "@main.Input.STRM_COMP",
                TrueValue = "FROM-STREAM",
                FalseValue = "CALCULATE",
                DefaultValue = false
            });

            // Exposed as a stream name rather than a plain value. It has its own enable node,
            // STRSTREAM, separate from the reference group box.
            cboStream_STREAM_Property = CxvPropertyDeclaration.Register("cboStream_STREAM", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.StreamName,
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRSTREAM" },
                DataPath = "@main.Input.STREAM"
            });

            // Repeats the FROM-STREAM/CALCULATE mapping for the vapor-fraction source, gated by
            // STRVFCHK. The pressure and temperature checkboxes that follow do the same for
            // STRM_PFROM (STRPCHK) and STRM_TFROM (STRTCHK).
            chkRefVFrac_1_var1_Property = CxvPropertyDeclaration.Register("chkRefVFrac_1_var1", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvBooleanProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRVFCHK" },
                DataPath = "@main.Input.STRM_VFFROM",
                TrueValue = "FROM-STREAM",
                FalseValue = "CALCULATE",
                DefaultValue = false
            });

            chkRefPres_0_var1_Property = CxvPropertyDeclaration.Register("chkRefPres_0_var1", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvBooleanProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRPCHK" },
                DataPath = "@main.Input.STRM_PFROM",
                TrueValue = "FROM-STREAM",
                FalseValue = "CALCULATE",
                DefaultValue = false
            });

            chkRefTemp_var1_Property = CxvPropertyDeclaration.Register("chkRefTemp_var1", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvBooleanProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTCHK" },
                DataPath = "@main.Input.STRM_TFROM",
                TrueValue = "FROM-STREAM",
                FalseValue = "CALCULATE",
                DefaultValue = false
            });

            // Uses the same STRCOMP enable node as grdStrmComp_GridData, so the composition frame
            // and its grid are enabled or disabled together.
            fraComp_state_Property = CxvPropertyDeclaration.Register("fraComp_state", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRCOMP" }
            });

            // Rows come from the children of Input.FLOW_FRAC, and the index is named Row to match
            // the @Row placeholder in the item template's paths. With UseChildId set, each row is
            // keyed by a child id, so three FLOW_FRAC children give three rows, each bound to
            // FLOW_FRAC plus that child's id.
            grdStrmComp_GridData_Property = CxvPropertyDeclaration.Register("grdStrmComp_GridData", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(MMPresRelief_Setup_Stream_ViewModel.grdStrmComp_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = "@main.Input.FLOW_FRAC", UseChildId = true },
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRCOMP" }
            });

            // Maps the basis combo's three entries onto one variable, Input.STRM_BASIS. Option 1
            // (Mole-fraction) writes MOLE, option 2 writes MASS, and option 3 writes STDVOL. Each
            // Display text has a DisplayResourceKey for localized text.
            cboStrmBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboStrmBasis_MultiMap", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "cboStrmBasis_STRM_BASIS", DataPath = "@main.Input.STRM_BASIS" }
                },
                Options =
                {
                    new CxvMultiMapOption { Display = "Mole-fraction", DisplayResourceKey = "MMPresRelief_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Value = "cboStrmBasis_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboStrmBasis_STRM_BASIS", Value = "MOLE" } } },
                    new CxvMultiMapOption { Display = "Mass-fraction", DisplayResourceKey = "MMPresRelief_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Value = "cboStrmBasis_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboStrmBasis_STRM_BASIS", Value = "MASS" } } },
                    new CxvMultiMapOption { Display = "StdVol-fraction", DisplayResourceKey = "MMPresRelief_Setup_Stream_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", Value = "cboStrmBasis_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboStrmBasis_STRM_BASIS", Value = "STDVOL" } } }
                }
            });

            // Enabled by STRFLASH. The three value fields that follow also carry their own enable
            // nodes.
            fraUserSpec_state_Property = CxvPropertyDeclaration.Register("fraUserSpec_state", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRFLASH" }
            });

            // STRM_VFRAC, STRM_PRES and STRM_TEMP are each bound twice: here, under STRVFVAL,
            // STRPVAL and STRTVAL, and again in the spcStrSpec1_* properties under STRVAL.
            // Renaming an input path means changing it in both places.
            MMLBUText2_StrmVfrac_Property = CxvPropertyDeclaration.Register("MMLBUText2_StrmVfrac", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvVariableProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRVFVAL" },
                DataPath = "@main.Input.STRM_VFRAC"
            });

            s_StrmPres_Property = CxvPropertyDeclaration.Register("s_StrmPres", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvVariableProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRPVAL" },
                DataPath = "@main.Input.STRM_PRES"
            });

            MMLBUText1_StrmTemp_Property = CxvPropertyDeclaration.Register("MMLBUText1_StrmTemp", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvVariableProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTVAL" },
                DataPath = "@main.Input.STRM_TEMP"
            });

            // Lists temperature, pressure and vapor fraction with Count set to 2. The option paths
            // here must stay in step with the spcStrSpec1_StrmTemp, _StrmPres and _StrmVFrac
            // declarations below, which bind the same three inputs under the same STRVAL test.
            spcStrSpec1_Property = CxvPropertyDeclaration.Register("spcStrSpec1", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvSpecProperty
            {
                Options =
                {
                    new CxvSpecOption { Display = "Temperature", DisplayResourceKey = "MMPresRelief_Setup_Stream_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.STRM_TEMP" },
                    new CxvSpecOption { Display = "Pressure", DisplayResourceKey = "MMPresRelief_Setup_Stream_ViewModel__CxvSpecOption_Display_Pressure", DataPath = "@main.Input.STRM_PRES" },
                    new CxvSpecOption { Display = "Vapor fraction", DisplayResourceKey = "MMPresRelief_Setup_Stream_ViewModel__CxvSpecOption_Display_Vapor_fraction", DataPath = "@main.Input.STRM_VFRAC" }
                },
                Count = 2,
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRVAL" }
            });

            spcStrSpec1_StrmTemp_Property = CxvPropertyDeclaration.Register("spcStrSpec1_StrmTemp", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvVariableProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRVAL" },
                DataPath = "@main.Input.STRM_TEMP"
            });

            spcStrSpec1_StrmPres_Property = CxvPropertyDeclaration.Register("spcStrSpec1_StrmPres", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvVariableProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRVAL" },
                DataPath = "@main.Input.STRM_PRES"
            });

            spcStrSpec1_StrmVFrac_Property = CxvPropertyDeclaration.Register("spcStrSpec1_StrmVFrac", typeof(MMPresRelief_Setup_Stream_ViewModel), new CxvVariableProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRVAL" },
                DataPath = "@main.Input.STRM_VFRAC"
            });
        }

        /// <summary>
        /// Each getter returns the current value for its declaration typed as object. The
        /// declaration fields are static and shared by all instances.
        /// </summary>
        public object fraReference_state { get { return GetValue(fraReference_state_Property); } }

        public static readonly CxvPropertyDeclaration fraReference_state_Property;

        public object _chkRefComp_STRM_COMP { get { return GetValue(_chkRefComp_STRM_COMP_Property); } }

        public static readonly CxvPropertyDeclaration _chkRefComp_STRM_COMP_Property;

        public object cboStream_STREAM { get { return GetValue(cboStream_STREAM_Property); } }

        public static readonly CxvPropertyDeclaration cboStream_STREAM_Property;

        public object chkRefVFrac_1_var1 { get { return GetValue(chkRefVFrac_1_var1_Property); } }

        public static readonly CxvPropertyDeclaration chkRefVFrac_1_var1_Property;

        public object chkRefPres_0_var1 { get { return GetValue(chkRefPres_0_var1_Property); } }

        public static readonly CxvPropertyDeclaration chkRefPres_0_var1_Property;

        public object chkRefTemp_var1 { get { return GetValue(chkRefTemp_var1_Property); } }

        public static readonly CxvPropertyDeclaration chkRefTemp_var1_Property;

        public object fraComp_state { get { return GetValue(fraComp_state_Property); } }

        public static readonly CxvPropertyDeclaration fraComp_state_Property;

		public class grdStrmComp_GridData_ItemTemplate : MMViewModel
		{
            /// <summary>
            /// Uses the same path as txtFrac_var1 but sets ExposeAs to VariableName. The two
            /// columns therefore read the same row entry, one as a variable name and the other as
            /// its value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComp_var1_Property = CxvPropertyDeclaration.Register("txtComp_var1", typeof(MMPresRelief_Setup_Stream_ViewModel.grdStrmComp_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.VariableName,
                DataPath = "@main.Input.FLOW_FRAC.@Row"
            });

            public object txtComp_var1 { get { return GetValue(txtComp_var1_Property); } }

            public static readonly CxvPropertyDeclaration txtFrac_var1_Property = CxvPropertyDeclaration.Register("txtFrac_var1", typeof(MMPresRelief_Setup_Stream_ViewModel.grdStrmComp_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.FLOW_FRAC.@Row"
            });

            public object txtFrac_var1 { get { return GetValue(txtFrac_var1_Property); } }
        }

        /// <summary>
        /// Value for the whole composition grid, whose rows are grdStrmComp_GridData_ItemTemplate
        /// instances.
        /// </summary>
        public object grdStrmComp_GridData { get { return GetValue(grdStrmComp_GridData_Property); } }

        public static readonly CxvPropertyDeclaration grdStrmComp_GridData_Property;

        /// <summary>
        /// Value for the basis combo, resolved through the option table registered in the static
        /// constructor.
        /// </summary>
        public object cboStrmBasis_MultiMap { get { return GetValue(cboStrmBasis_MultiMap_Property); } }

        public static readonly CxvPropertyDeclaration cboStrmBasis_MultiMap_Property;

        public object fraUserSpec_state { get { return GetValue(fraUserSpec_state_Property); } }

        public static readonly CxvPropertyDeclaration fraUserSpec_state_Property;

        public object MMLBUText2_StrmVfrac { get { return GetValue(MMLBUText2_StrmVfrac_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText2_StrmVfrac_Property;

        public object s_StrmPres { get { return GetValue(s_StrmPres_Property); } }

        public static readonly CxvPropertyDeclaration s_StrmPres_Property;

        public object MMLBUText1_StrmTemp { get { return GetValue(MMLBUText1_StrmTemp_Property); } }

        public static readonly CxvPropertyDeclaration MMLBUText1_StrmTemp_Property;

        /// <summary>
        /// Value for the two-of-three specification control, which shares its enable node with the
        /// three spcStrSpec1_* fields.
        /// </summary>
        public object spcStrSpec1 { get { return GetValue(spcStrSpec1_Property); } }

        public static readonly CxvPropertyDeclaration spcStrSpec1_Property;

        public object spcStrSpec1_StrmTemp { get { return GetValue(spcStrSpec1_StrmTemp_Property); } }

        public static readonly CxvPropertyDeclaration spcStrSpec1_StrmTemp_Property;

        public object spcStrSpec1_StrmPres { get { return GetValue(spcStrSpec1_StrmPres_Property); } }

        public static readonly CxvPropertyDeclaration spcStrSpec1_StrmPres_Property;

        /// <summary>
        /// Last getter and declaration pair. Adding a property needs both a static field and its
        /// assignment in the static constructor, or the getter reads an unassigned declaration.
        /// </summary>
        public object spcStrSpec1_StrmVFrac { get { return GetValue(spcStrSpec1_StrmVFrac_Property); } }

        public static readonly CxvPropertyDeclaration spcStrSpec1_StrmVFrac_Property;
    }
}
