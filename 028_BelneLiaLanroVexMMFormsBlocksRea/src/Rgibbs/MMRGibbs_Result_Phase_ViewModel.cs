/*
 * Supplies the phase results grid of the Gibbs reactor form from output variables under
 * @main.Output. GridData_Column yields one GridData_Column_VM per child of PHASE_OUT, keyed by
 * colid, and each of these reads its per-phase values by substituting colid into its data paths.
 * grdPhase_GridData yields one GridData_Row_VM per second-level child of MOLEFRAC, keyed by y.
 * Each row holds a GridData_Inner vector over first-level MOLEFRAC children, keyed by x, so a cell
 * reads MOLEFRAC.@x.@y. FirstColumnHeader gives the localized row captions, and the total-flow
 * caption carries the units of MOLEFLMX.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;

    public class MMRGibbs_Result_Phase_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Bound to the whole MOLEFLMX variable rather than one phase entry; in this class it is
        /// read only through the path MoleFlmxUnit.Units in FirstColumnHeader.
        /// </summary>
        public static CxvPropertyDeclaration MoleFlmxUnit_Property = CxvPropertyDeclaration.Register("MoleFlmxUnit", typeof(MMRGibbs_Result_Phase_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MOLEFLMX" });
        public object MoleFlmxUnit
        {
            get { return this.GetValue(MoleFlmxUnit_Property); }
        }

        /// <summary>
        /// The index named colid is built from the children of PHASE_OUT, and each
        /// GridData_Column_VM uses colid in its own paths into PHASE_OUT, PHASE-FRAC, PLACED-STRM
        /// and MOLEFLMX.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof(MMRGibbs_Result_Phase_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { Name="colid", DataPath="@main.Output.PHASE_OUT", UseChildId = true }, ItemType = typeof(GridData_Column_VM) });
        public object GridData_Column
        {
            get { return this.GetValue(GridData_Column_Property); }
        }

        /// <summary>
        /// If MOLEFRAC holds two first-level entries that each hold three entries, this gives three
        /// rows keyed by y, and each row's GridData_Inner gives two cells keyed by x.
        /// </summary>
        public static CxvPropertyDeclaration grdPhase_GridData_Property = CxvPropertyDeclaration.Register("grdPhase_GridData", typeof(MMRGibbs_Result_Phase_ViewModel), new CxvVectorProperty { IndexBasis = new CxvSecondLevelChildCountIndexBasis { Name="y", DataPath="@main.Output.MOLEFRAC", UseChildId = true }, ItemType = typeof(GridData_Row_VM) });
        public object grdPhase_GridData
        {
            get { return this.GetValue(grdPhase_GridData_Property); }
        }


        /// <summary>
        /// A new list is built on every read, so the total-flow caption picks up the current units
        /// each time it is read; the first five captions follow the order of PhaseID, PhaseType,
        /// PhaseFrac, OutStrm and MoleFlmx in the column view model.
        /// </summary>
        public List<string> FirstColumnHeader
        {
            get
            {
                // For the fifth caption, the units are resolved from MoleFlmxUnit.Units, turned
                // into text by CxsConverter.ValueToString, and then formatted into the localized
                // total-flow string.
                return new List<string> { Resources.MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line1_Phase, Resources.MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line2_Phase_type, Resources.MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line3_Phase_fraction, Resources.MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line4_Placed_in_outlet_stream, string.Format(Resources.MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line5_Total_flow, CxsConverter.ValueToString(this.ResolveViewPropertyPath("MoleFlmxUnit.Units"))), Resources.MMRGibbs_Result_Phase_ViewModel__FirstCol_Header_Line6_Component};
            }
        }

        /// <summary>
        /// The inner vector uses the same PHASE_OUT basis and colid name as GridData_Column, giving
        /// one inner item per PHASE_OUT child.
        /// </summary>
        public class grdPhase_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdPhase_GridData_ItemTemplate), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis {Name="colid", DataPath="@main.Output.PHASE_OUT", UseChildId=true}, ItemType = typeof(grdPhase_GridData_ItemTemplate_inner_ItemTemplate) });
            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }
        }

        /// Cell data for each specie and each phase of reactor
        public class grdPhase_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The path needs both colid and rowid; colid comes from the enclosing inner vector,
            /// and rowid is not declared in either template class.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMolefrac_molefrac_Property = CxvPropertyDeclaration.Register("txtMolefrac_molefrac", typeof(grdPhase_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.MOLEFRAC.@colid.@rowid" });
            public object txtMolefrac_molefrac
            {
                get { return this.GetValue(txtMolefrac_molefrac_Property); }
            }
        }

        /// <summary>
        /// Phase name for each of the fluid phases
        /// </summary>
        public class GridData_Column_VM : MMViewModel
        {
            /// <summary>
            /// Source for column id indicating phases
            /// </summary>
            public static CxvPropertyDeclaration rowid_Property = CxvPropertyDeclaration.Register("colid", typeof(GridData_Column_VM), new CxvParameterProperty { IsLocal = true});
            /// <summary>
            /// Registered under the name colid, the index name of GridData_Column, so this local
            /// parameter holds the column's id even though the property is called rowid.
            /// </summary>
            public object rowid
            {
                get { return this.GetValue(rowid_Property); }
            }

            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(GridData_Column_VM), new CxvParameterProperty{ Parameter = "colid", IsReadOnly = true });
            public object indexLabel
            {
                get { return this.GetValue(indexLabel_Property); }
            }

            /// <summary>
            /// Reads the same PHASE_OUT entry as PhaseType; the two differ only in that this one
            /// sets ExposeAs to Value.
            /// </summary>
            public static CxvPropertyDeclaration PhaseID_Property = CxvPropertyDeclaration.Register("PhaseID", typeof(GridData_Column_VM), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@main.Output.PHASE_OUT.@colid", IsReadOnly = true});
            public object PhaseID
            {
                get { return this.GetValue(PhaseID_Property); }
            }

            /// <summary>
            /// Type of phase of reactor (vapor, liquid, or solid)
            /// </summary>
            public static CxvPropertyDeclaration PhaseType_Property = CxvPropertyDeclaration.Register("PhaseType", typeof(GridData_Column_VM), new CxvVariableProperty { DataPath = "@main.Output.PHASE_OUT.@colid", IsReadOnly = true});
            public object PhaseType
            {
                get { return this.GetValue(PhaseType_Property); }
            }

            /// <summary>
            /// Phase fraction for each of the phases
            /// </summary>
            public static CxvPropertyDeclaration PhaseFrac_Property = CxvPropertyDeclaration.Register("PhaseFrac", typeof(GridData_Column_VM), new CxvVariableProperty { DataPath = "@main.Output.PHASE-FRAC.@colid", IsReadOnly = true});
            public object PhaseFrac
            {
                get { return this.GetValue(PhaseFrac_Property); }
            }

            /// <summary>
            /// The number of the outlet stream in which each phase is
            /// </summary>
            public static CxvPropertyDeclaration OutStrm_Property = CxvPropertyDeclaration.Register("OutStrm", typeof(GridData_Column_VM), new CxvVariableProperty { DataPath = "@main.Output.PLACED-STRM.@colid", IsReadOnly = true});
            public object OutStrm
            {
                get { return this.GetValue(OutStrm_Property); }
            }

            /// <summary>
            /// Total flow for each of the phases
            /// </summary>
            public static CxvPropertyDeclaration MoleFlmx_Property = CxvPropertyDeclaration.Register("MoleFlmx", typeof(GridData_Column_VM), new CxvVariableProperty { DataPath = "@main.Output.MOLEFLMX.@colid", IsReadOnly = true});
            /// <summary>
            /// Per-phase entry of the same MOLEFLMX variable whose units appear in the total-flow
            /// caption.
            /// </summary>
            public object MoleFlmx
            {
                get { return this.GetValue(MoleFlmx_Property); }
            }
        }

        /// <summary>
        /// Component rows of the phase grid
        /// </summary>
        public class GridData_Row_VM : MMViewModel
        {
            /// <summary>
            /// Source for row id
            /// </summary>
            public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register("y", typeof(GridData_Row_VM), new CxvParameterProperty { IsLocal = true});
            /// <summary>
            /// Registered as y, the index name of grdPhase_GridData, so each row receives the id of
            /// its second-level MOLEFRAC child.
            /// </summary>
            public object y
            {
                get { return this.GetValue(y_Property); }
            }

            /// <summary>
            /// Component ids
            /// </summary>
            public static CxvPropertyDeclaration txtCompID_compid_Property = CxvPropertyDeclaration.Register("txtCompID_compid", typeof(GridData_Row_VM), new CxvParameterProperty { Parameter = "y", IsReadOnly = true});
            /// <summary>
            /// Shows the row's y parameter as the component id; it is read-only so the grid cannot
            /// change the row key.
            /// </summary>
            public object txtCompID_compid
            {
                get { return this.GetValue(txtCompID_compid_Property); }
            }

            /// <summary>
            /// CellValue's path also uses y, which GridData_Inner_VM does not declare, so each cell
            /// depends on the y of the row that holds it.
            /// </summary>
            public static CxvPropertyDeclaration GridData_Inner_Property = CxvPropertyDeclaration.Register("GridData_Inner", typeof(GridData_Row_VM), new CxvVectorProperty{ IndexBasis = new CxvChildCountIndexBasis { Name="x", DataPath="@main.Output.MOLEFRAC", UseChildId = true }, ItemType = typeof(GridData_Inner_VM) });
            public object GridData_Inner
            {
                get { return this.GetValue(GridData_Inner_Property); }
            }

            public class GridData_Inner_VM : MMViewModel
            {
                /// <summary>
                /// Source for column id
                /// </summary>
                public static CxvPropertyDeclaration x_Propertx = CxvPropertyDeclaration.Register("x", typeof(GridData_Inner_VM), new CxvParameterProperty { IsLocal = true});
                public object x
                {
                    get { return this.GetValue(x_Propertx); }
                }

                /// <summary>
                /// Cell data for each row, each column
                /// </summary>
                public static CxvPropertyDeclaration CellValue_Property = CxvPropertyDeclaration.Register("CellValue", typeof(GridData_Inner_VM), new CxvVariableProperty { DataPath = "@main.Output.MOLEFRAC.@x.@y"});
                /// <summary>
                /// For a cell with x set to a phase id and y set to a component id, this reads the
                /// MOLEFRAC entry for that phase and then for that component.
                /// </summary>
                public object CellValue
                {
                    get { return this.GetValue(CellValue_Property); }
                }
            }
        }
    }
}
