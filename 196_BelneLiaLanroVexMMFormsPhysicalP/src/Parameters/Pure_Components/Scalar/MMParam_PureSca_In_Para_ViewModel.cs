/*
 * Declares the view model for a scalar parameter grid as nested vectors over the @main.Input tree.
 * Rows come from the children of UNITLABEL, indexed by y. Each row binds a parameter combo and a
 * units combo to UNITLABEL.@y, binds a spin box to SETNO.@y, and holds an inner vector of value
 * cells indexed by cid over the children of VALUE.#0. Each cell binds VALUE.@y.@cid as a string
 * through a converter. A separate header vector walks the same VALUE.#0 children, indexed by x.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.Scalar
{
    public class MMParam_PureSca_In_Para_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// With UseChildId set, y is taken from each UNITLABEL child's id, and every per-row path
        /// then reuses that id.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSelection_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdSelection_GridData), typeof(MMParam_PureSca_In_Para_ViewModel), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.UNITLABEL", UseChildId = true }, ItemType = typeof(grdSelection_GridData_ItemTemplate) });
        /// <summary>
        /// UseChildId is false here, unlike the cell vector over the same node, so x is not taken
        /// from the child id.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdStreams_GridHeader_Property = CxvPropertyDeclaration.Register(nameof(grdStreams_GridHeader), typeof(MMParam_PureSca_In_Para_ViewModel), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.VALUE.#0", UseChildId = false }, ItemType = typeof(grdStreams_HeaderTemplate) });

        public object grdSelection_GridData
        {
            get { return this.GetValue(grdSelection_GridData_Property); }
        }

        public object grdStreams_GridHeader
        {
            get { return this.GetValue(grdStreams_GridHeader_Property); }
        }

        public class grdSelection_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(nameof(inner), typeof(grdSelection_GridData_ItemTemplate), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { Name = "cid", DataPath = "@main.Input.VALUE.#0", UseChildId = true }, ItemType = typeof(grdSelection_GridData_ItemTemplate_inner_ItemTemplate) });
            /// <summary>
            /// Both combos bind the same node. This one exposes it as a Variable, while
            /// cboUnits_units keeps the default exposure.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboParameters_param_Property = CxvPropertyDeclaration.Register(nameof(cboParameters_param), typeof(grdSelection_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.UNITLABEL.@y", ExposeAs = CxvVariableTypeCode.Variable });
            public static readonly CxvPropertyDeclaration cboUnits_units_Property = CxvPropertyDeclaration.Register(nameof(cboUnits_units), typeof(grdSelection_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.UNITLABEL.@y" });
            /// <summary>
            /// The spin box reuses the row's y in the SETNO branch, so each row reads the SETNO
            /// child that has the same id as its UNITLABEL child.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox1_setno_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox1_setno), typeof(grdSelection_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.SETNO.@y" });

            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }

            public object cboParameters_param
            {
                get { return this.GetValue(cboParameters_param_Property); }
            }

            public object cboUnits_units
            {
                get { return this.GetValue(cboUnits_units_Property); }
            }

            public object MMSpinBox1_setno
            {
                get { return this.GetValue(MMSpinBox1_setno_Property); }
            }
        }
        public class grdSelection_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The cell path joins the row's y with the cell's cid. For example, with y U1 and cid
            /// C2, it binds VALUE.U1.C2. New entries are disallowed and empty options are allowed,
            /// and DiaplayTextToValueConverter sits between the stored value and the string shown.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboParamValue_var1_Property = CxvPropertyDeclaration.Register(nameof(cboParamValue_var1), typeof(grdSelection_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { Converter = typeof(DiaplayTextToValueConverter), ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.VALUE.@y.@cid", AllowNew = false, AllowEmptyOptions = true });

            public object cboParamValue_var1
            {
                get { return this.GetValue(cboParamValue_var1_Property); }
            }
        }
        public class grdStreams_HeaderTemplate : MMViewModel
        {
            /// <summary>
            /// Each header binds one child of VALUE.#0 selected by x and exposes it as a Variable.
            /// </summary>
            public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register(nameof(var1), typeof(grdStreams_HeaderTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@main.Input.VALUE.#0.@x"});

            public object var1
            {
                get { return this.GetValue(var1_Property); }
            }
        }
    }
}
