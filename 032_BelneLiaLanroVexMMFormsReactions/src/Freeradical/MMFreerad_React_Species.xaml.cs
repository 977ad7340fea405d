/*
 * Exposes the free-radical reaction species data to a tab form as read-only view-model properties,
 * each registered once as a static declaration and read back through GetValue. The single-value
 * properties bind to one data path, mostly under @main.Input. Each list property takes its rows
 * from an input node such as MONOMER or SOLVENT and names its index basis. Each list's nested item
 * template declares one property whose path ends in that basis name prefixed with @. The form
 * class at the end connects the view model to the form by setting ViewModelType before
 * InitializeComponent runs.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Freeradical
{
    /// <summary>
    /// Extends MMTabPageViewModel. Every public member is a static CxvPropertyDeclaration paired
    /// with an expression-bodied getter, and no setters are declared in this class. Adding a field
    /// means registering it here and adding a getter that passes the same declaration to GetValue.
    /// </summary>
    public class MMFreerad_React_Species_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Scalar binding to the POLYMER input node, exposed as Sstring like most declarations in
        /// this class; only the monomer item template chooses a different ExposeAs.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPolymer_var1_Property = CxvPropertyDeclaration.Register("cboPolymer_var1", typeof(MMFreerad_React_Species_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.Sstring,
            DataPath = "@main.Input.POLYMER"
        });

        public object cboPolymer_var1 => this.GetValue(cboPolymer_var1_Property);

        public static readonly CxvPropertyDeclaration lblArrow_RxArr_Property = CxvPropertyDeclaration.Register("lblArrow_RxArr", typeof(MMFreerad_React_Species_ViewModel), new CxvVariableProperty
        {
            DataPath = "RxArr",
        });

        public object lblArrow_RxArr => this.GetValue(lblArrow_RxArr_Property);

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMFreerad_React_Species_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "BiInitiator",
                DataPath = "@main.Input.BI_INITIATOR",
                UseChildId = true
            }
        });

        /// <summary>
        /// Like every getter here it returns object, so the declared ItemType is not known to the
        /// compiler where the value is read.
        /// </summary>
        public object MMScrollArea1_GridData => this.GetValue(MMScrollArea1_GridData_Property);

        public static readonly CxvPropertyDeclaration grdInhib_GridData_Property = CxvPropertyDeclaration.Register("grdInhib_GridData", typeof(MMFreerad_React_Species_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdInhib_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "Inhibitor",
                DataPath = "@main.Input.INHIBITOR",
                UseChildId = true
            }
        });

        public object grdInhib_GridData => this.GetValue(grdInhib_GridData_Property);

        public static readonly CxvPropertyDeclaration grdSolvent_GridData_Property = CxvPropertyDeclaration.Register("grdSolvent_GridData", typeof(MMFreerad_React_Species_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdSolvent_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "Solvent",
                DataPath = "@main.Input.SOLVENT",
                UseChildId = true
            }
        });

        public object grdSolvent_GridData => this.GetValue(grdSolvent_GridData_Property);

        public static readonly CxvPropertyDeclaration grdChaintag_GridData_Property = CxvPropertyDeclaration.Register("grdChaintag_GridData", typeof(MMFreerad_React_Species_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdChaintag_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "Chaintag",
                DataPath = "@main.Input.CHAINTAG",
                UseChildId = true
            }
        });

        public object grdChaintag_GridData => this.GetValue(grdChaintag_GridData_Property);

        public static readonly CxvPropertyDeclaration grdCatalyst_GridData_Property = CxvPropertyDeclaration.Register("grdCatalyst_GridData", typeof(MMFreerad_React_Species_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdCatalyst_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "Catalyst",
                DataPath = "@main.Input.CATALYST",
                UseChildId = true
            }
        });

        public object grdCatalyst_GridData => this.GetValue(grdCatalyst_GridData_Property);

        public static readonly CxvPropertyDeclaration grdCoinit_GridData_Property = CxvPropertyDeclaration.Register("grdCoinit_GridData", typeof(MMFreerad_React_Species_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdCoinit_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "Coinitiat",
                DataPath = "@main.Input.COINITIATOR",
                UseChildId = true
            }
        });

        public object grdCoinit_GridData => this.GetValue(grdCoinit_GridData_Property);

        /// <summary>
        /// A second initiator list, separate from the BI_INITIATOR one. Its item property is
        /// registered as cboInitiat_0_var1 and the other as cboInitiat_1_var1, so the two
        /// registered names stay distinct.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdInitiat_GridData_Property = CxvPropertyDeclaration.Register("grdInitiat_GridData", typeof(MMFreerad_React_Species_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdInitiat_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "Initiator",
                DataPath = "@main.Input.INITIATOR",
                UseChildId = true
            }
        });

        public object grdInitiat_GridData => this.GetValue(grdInitiat_GridData_Property);

        /// <summary>
        /// Monomer rows from the MONOMER node. The same node also feeds grdREG_GridData below under
        /// a different basis name.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdMonomer_GridData_Property = CxvPropertyDeclaration.Register("grdMonomer_GridData", typeof(MMFreerad_React_Species_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdMonomer_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "Monomer",
                DataPath = "@main.Input.MONOMER",
                UseChildId = true
            }
        });

        public object grdMonomer_GridData => this.GetValue(grdMonomer_GridData_Property);

        /// <summary>
        /// This list counts the children of MONOMER like grdMonomer does; UseChildValue is
        /// false and UseChildId is set, so its items are keyed by child id.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdREG_GridData_Property = CxvPropertyDeclaration.Register("grdREG_GridData", typeof(MMFreerad_React_Species_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdREG_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "Reg",
                DataPath = "@main.Input.MONOMER",
                UseChildValue = false,
                UseChildId = true
            }
        });

        public object grdREG_GridData => this.GetValue(grdREG_GridData_Property);

        /// <summary>
        /// Per-row view model for the BI_INITIATOR list. Like the other templates it extends
        /// MMViewModel rather than the tab-page base and holds exactly one declaration.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboInitiat_1_var1_Property = CxvPropertyDeclaration.Register("cboInitiat_1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Sstring,
                DataPath = "@main.Input.BI_INITIATOR.@BiInitiator"
            });

            public object cboInitiat_1_var1 => this.GetValue(cboInitiat_1_var1_Property);
        }

        public class grdInhib_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Inhibitor row value, registered against this template type rather than the outer
            /// view model.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboInhib_var1_Property = CxvPropertyDeclaration.Register("cboInhib_var1", typeof(grdInhib_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Sstring,
                DataPath = "@main.Input.INHIBITOR.@Inhibitor"
            });

            public object cboInhib_var1 => this.GetValue(cboInhib_var1_Property);
        }

        public class grdSolvent_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboSolvent_var1_Property = CxvPropertyDeclaration.Register("cboSolvent_var1", typeof(grdSolvent_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Sstring,
                DataPath = "@main.Input.SOLVENT.@Solvent"
            });

            public object cboSolvent_var1 => this.GetValue(cboSolvent_var1_Property);
        }

        public class grdChaintag_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboChaintag_var1_Property = CxvPropertyDeclaration.Register("cboChaintag_var1", typeof(grdChaintag_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Sstring,
                DataPath = "@main.Input.CHAINTAG.@Chaintag"
            });

            public object cboChaintag_var1 => this.GetValue(cboChaintag_var1_Property);
        }

        public class grdCatalyst_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboCatalyst_var1_Property = CxvPropertyDeclaration.Register("cboCatalyst_var1", typeof(grdCatalyst_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Sstring,
                DataPath = "@main.Input.CATALYST.@Catalyst"
            });

            public object cboCatalyst_var1 => this.GetValue(cboCatalyst_var1_Property);
        }

        public class grdCoinit_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboCoinit_var1_Property = CxvPropertyDeclaration.Register("cboCoinit_var1", typeof(grdCoinit_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Sstring,
                DataPath = "@main.Input.COINITIATOR.@Coinitiat"
            });

            public object cboCoinit_var1 => this.GetValue(cboCoinit_var1_Property);
        }

        public class grdInitiat_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboInitiat_0_var1_Property = CxvPropertyDeclaration.Register("cboInitiat_0_var1", typeof(grdInitiat_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Sstring,
                DataPath = "@main.Input.INITIATOR.@Initiator"
            });

            public object cboInitiat_0_var1 => this.GetValue(cboInitiat_0_var1_Property);
        }

        public class grdMonomer_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboMonomer_var1_Property = CxvPropertyDeclaration.Register("cboMonomer_var1", typeof(grdMonomer_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Stcl_cnstr,
                DataPath = "@main.Input.R_SEG.@Monomer",
                ExtraDataPaths = { "@main.Input.MONOMER.@Monomer" }
            });

            public object cboMonomer_var1 => this.GetValue(cboMonomer_var1_Property);
        }

        public class grdREG_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboMonSeg_var1_Property = CxvPropertyDeclaration.Register("cboMonSeg_var1", typeof(grdREG_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Sstring,
                DataPath = "@main.Input.R_SEG.@Reg"
            });

            public object cboMonSeg_var1 => this.GetValue(cboMonSeg_var1_Property);
        }
    }

    [ProgId("MMFreerad.MMFreerad_React_Species")]
    public partial class MMFreerad_React_Species
    {
        /// <summary>
        /// The form constructor names MMFreerad_React_Species_ViewModel as the view model type for
        /// this form.
        /// </summary>
        public MMFreerad_React_Species()
        {
            // The type is assigned before InitializeComponent, the same order the reaction form's
            // constructor uses; keep that order when editing.
            this.ViewModelType = typeof(MMFreerad_React_Species_ViewModel);
            this.InitializeComponent();
        }
    }
}
