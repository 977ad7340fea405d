/*
 * Exposes the values bound on a reaction species tab page. These are string variables read from
 * paths under @main.Input, one label bound to a relative path, nine grids whose rows come from
 * child-count index bases, and two logical flags for arrow visibility. Each value is registered
 * once as a static CxvPropertyDeclaration and read back through GetValue on the instance. Each
 * grid's row template refers to its index basis by that basis's Name, written as an @Name segment
 * in the row data paths. The two arrow handlers and the first data update always write
 * ParamUpArrowVisible and ParamDownArrowVisible as opposite strings "0" and "1", and the
 * visibility flags test those parameters.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    /// <summary>
    /// Tab-page view model whose state is all declarative: every public property below only returns
    /// GetValue of its static declaration, so to change what a control shows, edit the Register
    /// call rather than the getter.
    /// </summary>
    public class MMZieglerna_React_Species_ViewModel : MMTabPageViewModel
    {
        #region Properties

        // ---cboTdbseg_var1
        public static readonly CxvPropertyDeclaration cboTdbseg_var1_Property = CxvPropertyDeclaration.Register(
            "cboTdbseg_var1", typeof(MMZieglerna_React_Species_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = @"@main.Input.TDBSEGMENT"
            }
        );
        public object cboTdbseg_var1 {
            get { return GetValue(cboTdbseg_var1_Property); }
        }
        // ---cboPolymer_var1
        public static readonly CxvPropertyDeclaration cboPolymer_var1_Property = CxvPropertyDeclaration.Register(
            "cboPolymer_var1", typeof(MMZieglerna_React_Species_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = @"@main.Input.POLYMER"
            }
        );
        public object cboPolymer_var1 {
            get { return GetValue(cboPolymer_var1_Property); }
        }
        // ---lblArrow_RxArr
        public static readonly CxvPropertyDeclaration lblArrow_RxArr_Property = CxvPropertyDeclaration.Register(
            "lblArrow_RxArr", typeof(MMZieglerna_React_Species_ViewModel), new CxvVariableProperty
            {
                DataPath = @"RxArr"
            }
        );
        public object lblArrow_RxArr {
            get { return GetValue(lblArrow_RxArr_Property); }
        }
        // ---grdPrecat_GridData
        public static readonly CxvPropertyDeclaration grdPrecat_GridData_Property = CxvPropertyDeclaration.Register(
            "grdPrecat_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdPrecat_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Precat", DataPath = @"@main.Input.PRECAT", UseChildId = true}
            }
        );
        public object grdPrecat_GridData {
            get { return GetValue(grdPrecat_GridData_Property); }
        }
        public class grdPrecat_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration CboPrecat_var1_Property = CxvPropertyDeclaration.Register(
                "CboPrecat_var1", typeof(MMZieglerna_React_Species_ViewModel.grdPrecat_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.PRECAT.@Precat"
                }
            );
            public object CboPrecat_var1 {
                get { return GetValue(CboPrecat_var1_Property); }
            }
        }
        // ---grdByprod_GridData
        public static readonly CxvPropertyDeclaration grdByprod_GridData_Property = CxvPropertyDeclaration.Register(
            "grdByprod_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdByprod_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Byprod", DataPath = @"@main.Input.BYPRODUCT", UseChildId = true}
            }
        );
        public object grdByprod_GridData {
            get { return GetValue(grdByprod_GridData_Property); }
        }
        public class grdByprod_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboByprod_var1_Property = CxvPropertyDeclaration.Register(
                "cboByprod_var1", typeof(MMZieglerna_React_Species_ViewModel.grdByprod_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.BYPRODUCT.@Byprod"
                }
            );
            public object cboByprod_var1 {
                get { return GetValue(cboByprod_var1_Property); }
            }
        }
        // ---grdElecdon_GridData
        public static readonly CxvPropertyDeclaration grdElecdon_GridData_Property = CxvPropertyDeclaration.Register(
            "grdElecdon_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdElecdon_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Edonor", DataPath = @"@main.Input.ELECDONOR", UseChildId = true}
            }
        );
        public object grdElecdon_GridData {
            get { return GetValue(grdElecdon_GridData_Property); }
        }
        public class grdElecdon_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboEdonor_var1_Property = CxvPropertyDeclaration.Register(
                "cboEdonor_var1", typeof(MMZieglerna_React_Species_ViewModel.grdElecdon_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.ELECDONOR.@Edonor"
                }
            );
            public object cboEdonor_var1 {
                get { return GetValue(cboEdonor_var1_Property); }
            }
        }
        // ---grdPoison_GridData
        public static readonly CxvPropertyDeclaration grdPoison_GridData_Property = CxvPropertyDeclaration.Register(
            "grdPoison_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdPoison_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Poison", DataPath = @"@main.Input.POISON", UseChildId = true}
            }
        );
        public object grdPoison_GridData {
            get { return GetValue(grdPoison_GridData_Property); }
        }
        public class grdPoison_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboPoison_var1_Property = CxvPropertyDeclaration.Register(
                "cboPoison_var1", typeof(MMZieglerna_React_Species_ViewModel.grdPoison_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.POISON.@Poison"
                }
            );
            public object cboPoison_var1 {
                get { return GetValue(cboPoison_var1_Property); }
            }
        }
        // ---grdHydrog_GridData
        public static readonly CxvPropertyDeclaration grdHydrog_GridData_Property = CxvPropertyDeclaration.Register(
            "grdHydrog_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdHydrog_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Hydrog", DataPath = @"@main.Input.HYDROGEN", UseChildId = true}
            }
        );
        /// <summary>
        /// Hydrogen grid; the basis Name "Hydrog" is what the row path below refers to, not the
        /// node name HYDROGEN.
        /// </summary>
        public object grdHydrog_GridData {
            get { return GetValue(grdHydrog_GridData_Property); }
        }
        public class grdHydrog_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboHydrog_var1_Property = CxvPropertyDeclaration.Register(
                "cboHydrog_var1", typeof(MMZieglerna_React_Species_ViewModel.grdHydrog_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.HYDROGEN.@Hydrog"
                }
            );
            public object cboHydrog_var1 {
                get { return GetValue(cboHydrog_var1_Property); }
            }
        }
        // ---grdChaintag_GridData
        public static readonly CxvPropertyDeclaration grdChaintag_GridData_Property = CxvPropertyDeclaration.Register(
            "grdChaintag_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdChaintag_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Chaintag", DataPath = @"@main.Input.CHAINTAG", UseChildId = true}
            }
        );
        public object grdChaintag_GridData {
            get { return GetValue(grdChaintag_GridData_Property); }
        }
        public class grdChaintag_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboChaintag_var1_Property = CxvPropertyDeclaration.Register(
                "cboChaintag_var1", typeof(MMZieglerna_React_Species_ViewModel.grdChaintag_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.CHAINTAG.@Chaintag"
                }
            );
            public object cboChaintag_var1 {
                get { return GetValue(cboChaintag_var1_Property); }
            }
        }
        // ---grdSolvent_GridData
        public static readonly CxvPropertyDeclaration grdSolvent_GridData_Property = CxvPropertyDeclaration.Register(
            "grdSolvent_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdSolvent_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Solvent", DataPath = @"@main.Input.SOLVENT", UseChildId = true}
            }
        );
        public object grdSolvent_GridData {
            get { return GetValue(grdSolvent_GridData_Property); }
        }
        public class grdSolvent_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboSolvent_var1_Property = CxvPropertyDeclaration.Register(
                "cboSolvent_var1", typeof(MMZieglerna_React_Species_ViewModel.grdSolvent_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.SOLVENT.@Solvent"
                }
            );
            public object cboSolvent_var1 {
                get { return GetValue(cboSolvent_var1_Property); }
            }
        }
        // ---grdCocat_GridData
        public static readonly CxvPropertyDeclaration grdCocat_GridData_Property = CxvPropertyDeclaration.Register(
            "grdCocat_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdCocat_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Cocatal", DataPath = @"@main.Input.COCATALYST", UseChildId = true}
            }
        );
        public object grdCocat_GridData {
            get { return GetValue(grdCocat_GridData_Property); }
        }
        public class grdCocat_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboCocat_var1_Property = CxvPropertyDeclaration.Register(
                "cboCocat_var1", typeof(MMZieglerna_React_Species_ViewModel.grdCocat_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.COCATALYST.@Cocatal"
                }
            );
            public object cboCocat_var1 {
                get { return GetValue(cboCocat_var1_Property); }
            }
        }
        // ---grdCatalyst_GridData
        public static readonly CxvPropertyDeclaration grdCatalyst_GridData_Property = CxvPropertyDeclaration.Register(
            "grdCatalyst_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdCatalyst_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Catalyst", DataPath = @"@main.Input.CATALYST", UseChildId = true}
            }
        );
        public object grdCatalyst_GridData {
            get { return GetValue(grdCatalyst_GridData_Property); }
        }
        public class grdCatalyst_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboCatal_var1_Property = CxvPropertyDeclaration.Register(
                "cboCatal_var1", typeof(MMZieglerna_React_Species_ViewModel.grdCatalyst_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.CATALYST.@Catalyst"
                }
            );
            public object cboCatal_var1 {
                get { return GetValue(cboCatal_var1_Property); }
            }
        }
        // ---grdMonomer_GridData
        public static readonly CxvPropertyDeclaration grdMonomer_GridData_Property = CxvPropertyDeclaration.Register(
            "grdMonomer_GridData", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdMonomer_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {Name = "Monomer", DataPath = @"@main.Input.MONOMER", UseChildId = true}
            }
        );
        public object grdMonomer_GridData {
            get { return GetValue(grdMonomer_GridData_Property); }
        }
        public class grdMonomer_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboMonSeg_var1_Property = CxvPropertyDeclaration.Register(
                "cboMonSeg_var1", typeof(MMZieglerna_React_Species_ViewModel.grdMonomer_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.R_SEG.@Monomer"
                }
            );
            public object cboMonSeg_var1 {
                get { return GetValue(cboMonSeg_var1_Property); }
            }
            /// <summary>
            /// Exposed as a StringList rather than a string. It has the R_SEG path as its main
            /// DataPath and the MONOMER child at the same index as an extra path, so its value
            /// involves both nodes.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMonomer_var1_Property = CxvPropertyDeclaration.Register(
                "cboMonomer_var1", typeof(MMZieglerna_React_Species_ViewModel.grdMonomer_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.StringList,
                    DataPath = @"@main.Input.R_SEG.@Monomer",
                    ExtraDataPaths = {
                    @"@main.Input.MONOMER.@Monomer"
                    }
                }
            );
            public object cboMonomer_var1 {
                get { return GetValue(cboMonomer_var1_Property); }
            }
            /// <summary>
            /// Registered with exactly the same path and ExposeAs as cboMonSeg_var1, so both
            /// properties expose the same string for a given row.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMonomer_var2_Property = CxvPropertyDeclaration.Register(
                "cboMonomer_var2", typeof(MMZieglerna_React_Species_ViewModel.grdMonomer_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = @"@main.Input.R_SEG.@Monomer"
                }
            );
            public object cboMonomer_var2 {
                get { return GetValue(cboMonomer_var2_Property); }
            }
        }
        // ---UpArrow_Visible
        public static readonly CxvPropertyDeclaration UpArrow_Visible_Property = CxvPropertyDeclaration.Register(
            "UpArrow_Visible", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvLogicalProperty
            {
                Value = true,
                Tests = {
                    new CxvLogicalTest
                     {
                        // The flag has Value true and a single Equal test of the parameter
                        // ParamUpArrowVisible against the string "1"; the handlers below write
                        // that parameter only as the strings "0" or "1".
                        Parameter = "ParamUpArrowVisible",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1"
                     }
                }
            }
        );
        public object UpArrow_Visible {
            get { return GetValue(UpArrow_Visible_Property); }
        }
        // ---DownArrow_Visible
        public static readonly CxvPropertyDeclaration DownArrow_Visible_Property = CxvPropertyDeclaration.Register(
            "DownArrow_Visible", typeof(MMZieglerna_React_Species_ViewModel),
            new CxvLogicalProperty
            {
                Value = true,
                Tests = {
                    new CxvLogicalTest
                     {
                        // Mirror of the up-arrow flag, testing ParamDownArrowVisible against "1";
                        // the two flags stay opposite only because every writer in this class sets
                        // the two parameters as a pair.
                        Parameter = "ParamDownArrowVisible",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "1"
                     }
                }
            }
        );
        public object DownArrow_Visible {
            get { return GetValue(DownArrow_Visible_Property); }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Hides the up arrow and shows the down arrow by writing both parameters; with the initial
        /// defaults, pressing up gives Up="0", Down="1".
        /// </summary>
        private void cmdUpArrow_CommandExecute(object parameter)
        {
            // Both parameters are written together so the pair never holds matching values after
            // this handler; writing only one could leave both arrows shown or both hidden.
            ResolveUpdateParameter("ParamUpArrowVisible", "0");
            ResolveUpdateParameter("ParamDownArrowVisible", "1");
        }

        /// <summary>
        /// Reverse of cmdUpArrow_CommandExecute: sets Up="1" and Down="0", showing the up arrow and
        /// hiding the down arrow.
        /// </summary>
        private void cmdDnArrow_CommandExecute(object parameter)
        {
            ResolveUpdateParameter("ParamUpArrowVisible", "1");
            ResolveUpdateParameter("ParamDownArrowVisible", "0");
        }

        #endregion Event Handlers

        #region Intialization
        /// <summary>
        /// On the first update only, writes the starting arrow state before the base update runs;
        /// later updates leave the parameters as the handlers last set them.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Without this guard, every data refresh would reset the arrows to Up="0", Down="1"
            // and undo whatever the user last chose.
            if (IsInitialUpdate)
            {
                // The defaults match the state cmdUpArrow_CommandExecute produces, so at first
                // only the down arrow's flag test passes.
                ResolveUpdateParameter("ParamUpArrowVisible", "0");
                ResolveUpdateParameter("ParamDownArrowVisible", "1");
            }
            // Called after the defaults are written, so the base update sees the parameter values
            // already set for this first pass.
            base.OnUpdateData();
        }
        #endregion Initialization
    }
}
