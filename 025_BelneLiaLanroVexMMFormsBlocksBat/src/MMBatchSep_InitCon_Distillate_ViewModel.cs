/*
 * Declares the bindable fields behind one tab page, each registered once as a static
 * CxvPropertyDeclaration that pairs a property name with a data path under @main.Input and, where
 * needed, enable or visibility tests. The receiver picked from the cboReceiver_var list flows
 * through DRecv_var into the DRecv_id parameter. Most other paths contain @DRecv_id, so the
 * totals, the update flag and the composition grids all read and write the entry for that one
 * receiver. Four grids list per-item values through nested item templates whose rows are counted
 * from the children of a path and indexed by y. Visibility of the grids and total fields follows
 * flags under @main.CC Nodes rather than anything computed here.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Each public property only wraps GetValue for its declaration, so the declaration object, not
    /// the getter, decides what is bound and when it is enabled or shown; to change a field, edit
    /// its Register call.
    /// </summary>
    public class MMBatchSep_InitCon_Distillate_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Composition basis selector whose stored value at DCOMPBASIS is what the lbtuTotal_var
        /// choices compare against. For a choice to match, the stored value must equal one of the
        /// exact strings tested there: MASS-FRAC, MOLE-FRAC, MASS-HOLDUP or MOLE-HOLDUP.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboBasis_var_Property = CxvPropertyDeclaration.Register("cboBasis_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.DCOMPBASIS", DisplayedCase = CxsDisplayedCase.Capitalized });
        public object cboBasis_var { get { return this.GetValue(cboBasis_var_Property); } }
        /// <summary>
        /// The receiver list is drawn from the D_UPDATEINI collection, the same node chkUpdate_var
        /// writes per receiver. Its selection is bound to DRecv_var.Value, which is how choosing an
        /// entry sets DRecv_id.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboReceiver_var_Property = CxvPropertyDeclaration.Register("cboReceiver_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.D_UPDATEINI", SelectedItemBinding = "DRecv_var.Value" });
        public object cboReceiver_var { get { return this.GetValue(cboReceiver_var_Property); } }
        public static readonly CxvPropertyDeclaration DRecv_var_Property = CxvPropertyDeclaration.Register("DRecv_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvParameterProperty() { Parameter = "DRecv_id" });
        public object DRecv_var { get { return this.GetValue(DRecv_var_Property); } }
        /// <summary>
        /// Picks one of three bindings for the total from the current DCOMPBASIS. For example, with
        /// DCOMPBASIS equal to MOLE-FRAC the first choice's test fails and the second matches,
        /// binding D_MINITIAL.@DRecv_id, while MASS-FRAC binds D_MMINITIAL.@DRecv_id instead.
        /// Either hold-up basis takes the third choice, which has no data path and is enabled by
        /// the TINITCHG flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTotal_var_Property = CxvPropertyDeclaration.Register("lbtuTotal_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvPropertySelector {
            Choices = {
                new CxvPropertyChoice {
                    // Each fraction choice has a single test, so its And operator makes no
                    // difference. The third choice uses Or because one basis value can never equal
                    // both hold-up strings at once.
                    Conditions = {
                        new CxvLogicalTest() { DataPath="@main.Input.DCOMPBASIS", Value="MASS-FRAC", Operator=CxvLogicalOperator.IsEqualTo}
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty() { DataPath = "@main.Input.D_MMINITIAL.@DRecv_id", IsEnabledCondition = new CxvLogicalTest() { Parameter="DRecv_id", Operator=CxvLogicalOperator.IsNotEmpty }, DisabledPrompt = "Total initial charge is not allowed unless Composition basis is Mole-Frac or Mass-Frac and a receiver is selected."}
                },
                new CxvPropertyChoice {
                    Conditions = {
                        new CxvLogicalTest() { DataPath="@main.Input.DCOMPBASIS", Value="MOLE-FRAC", Operator=CxvLogicalOperator.IsEqualTo}
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty() { DataPath = "@main.Input.D_MINITIAL.@DRecv_id", IsEnabledCondition = new CxvLogicalTest() { Parameter="DRecv_id", Operator=CxvLogicalOperator.IsNotEmpty }, DisabledPrompt = "Total initial charge is not allowed unless Composition basis is Mole-Frac or Mass-Frac and a receiver is selected."}
                },
                new CxvPropertyChoice {
                    Conditions = {
                        new CxvLogicalTest() { DataPath="@main.Input.DCOMPBASIS", Value="MASS-HOLDUP", Operator=CxvLogicalOperator.IsEqualTo},
                        new CxvLogicalTest() { DataPath="@main.Input.DCOMPBASIS", Value="MOLE-HOLDUP", Operator=CxvLogicalOperator.IsEqualTo}
                    },
                    Operator = CxvLogicalOperator.Or,
                    Property = new CxvVariableProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath="@main.CC Nodes.TINITCHG"} }
                }
            }
        });
        public object lbtuTotal_var { get { return this.GetValue(lbtuTotal_var_Property); } }
        /// <summary>
        /// Stores the update flag as the strings 1 and 0 under the selected receiver's D_UPDATEINI
        /// entry. It is enabled only once DRecv_id is non-empty.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkUpdate_var_Property = CxvPropertyDeclaration.Register("chkUpdate_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.D_UPDATEINI.@DRecv_id", TrueValue = "1", FalseValue = "0", IsEnabledCondition = new CxvLogicalTest(){ Parameter="DRecv_id", Operator=CxvLogicalOperator.IsNotEmpty } });
        public object chkUpdate_var { get { return this.GetValue(chkUpdate_var_Property); } }
        /// <summary>
        /// Has no data path, only an enable test, so its sole effect is to disable the whole
        /// initial-composition group until a receiver is selected.
        /// </summary>
        public static readonly CxvPropertyDeclaration InitComp_state_Property = CxvPropertyDeclaration.Register("InitComp_state", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest(){ Parameter="DRecv_id", Operator=CxvLogicalOperator.IsNotEmpty} });
        public object InitComp_state { get { return this.GetValue(InitComp_state_Property); } }
        public static readonly CxvPropertyDeclaration grdMoleComposition_GridData_Property = CxvPropertyDeclaration.Register("grdMoleComposition_GridData", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdMoleComposition_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis() { Name="y", DataPath="@main.Input.D_ZINITIAL.@DRecv_id", UseChildId=true}, IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.CC Nodes.GEINIT13"} });
        public object grdMoleComposition_GridData { get { return this.GetValue(grdMoleComposition_GridData_Property); } }
        /// <summary>
        /// Same pattern on D_MZINITIAL, with visibility from GEINIT14. The item template must use
        /// the same path prefix, or rows and cells would address different nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdMassComposition_GridData_Property = CxvPropertyDeclaration.Register("grdMassComposition_GridData", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdMassComposition_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis() { Name="y", DataPath="@main.Input.D_MZINITIAL.@DRecv_id", UseChildId=true}, IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.CC Nodes.GEINIT14"} });
        public object grdMassComposition_GridData { get { return this.GetValue(grdMassComposition_GridData_Property); } }
        /// <summary>
        /// Shares its path, D_MCINITIAL.@DRecv_id, with the index basis of the next grid, so the
        /// unit and the per-item hold-ups come from the same node. MassHldupUnit_var pairs with
        /// D_MMCINITIAL in the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration MoleHldupUnit_var_Property = CxvPropertyDeclaration.Register("MoleHldupUnit_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.D_MCINITIAL.@DRecv_id"} );
        public object MoleHldupUnit_var { get { return this.GetValue(MoleHldupUnit_var_Property); } }
        public static readonly CxvPropertyDeclaration grdMoleHldupComposition_GridData_Property = CxvPropertyDeclaration.Register("grdMoleHldupComposition_GridData", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdMoleHldupComposition_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis() { Name="y", DataPath="@main.Input.D_MCINITIAL.@DRecv_id", UseChildId=true}, IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.CC Nodes.GEINIT15"} });
        public object grdMoleHldupComposition_GridData { get { return this.GetValue(grdMoleHldupComposition_GridData_Property); } }
        public static readonly CxvPropertyDeclaration MassHldupUnit_var_Property = CxvPropertyDeclaration.Register("MassHldupUnit_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.D_MMCINITIAL.@DRecv_id"} );
        public object MassHldupUnit_var { get { return this.GetValue(MassHldupUnit_var_Property); } }
        /// <summary>
        /// Mass hold-up grid indexed over D_MMCINITIAL.@DRecv_id, shown according to GEINIT16; the
        /// mole hold-up grid above follows GEINIT15.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdMassHldupComposition_GridData_Property = CxvPropertyDeclaration.Register("grdMassHldupComposition_GridData", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdMassHldupComposition_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis() { Name="y", DataPath="@main.Input.D_MMCINITIAL.@DRecv_id", UseChildId=true}, IsVisibleCondition=new CxvLogicalTest() { DataPath="@main.CC Nodes.GEINIT16"} });
        public object grdMassHldupComposition_GridData { get { return this.GetValue(grdMassHldupComposition_GridData_Property); } }
        /// <summary>
        /// This field and the three after it are each bound to their own D_TOTAL node for the
        /// receiver and shown according to separate GEINIT flags (5, 6, 9, 10). None has an enable
        /// test, so only visibility separates them.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTotal_var1_Property = CxvPropertyDeclaration.Register("txtTotal_var1", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.D_TOTAL.@DRecv_id", IsVisibleCondition=new CxvLogicalTest(){DataPath="@main.CC Nodes.GEINIT5"} } );
        public object txtTotal_var1 { get { return this.GetValue(txtTotal_var1_Property); } }
        public static readonly CxvPropertyDeclaration txtTotal_var2_Property = CxvPropertyDeclaration.Register("txtTotal_var2", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.D_TOTAL2.@DRecv_id", IsVisibleCondition=new CxvLogicalTest(){DataPath="@main.CC Nodes.GEINIT6"} } );
        public object txtTotal_var2 { get { return this.GetValue(txtTotal_var2_Property); } }
        public static readonly CxvPropertyDeclaration txtTotal_var3_Property = CxvPropertyDeclaration.Register("txtTotal_var3", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.D_TOTAL3.@DRecv_id", IsVisibleCondition=new CxvLogicalTest(){DataPath="@main.CC Nodes.GEINIT9"} } );
        public object txtTotal_var3 { get { return this.GetValue(txtTotal_var3_Property); } }
        public static readonly CxvPropertyDeclaration txtTotal_var4_Property = CxvPropertyDeclaration.Register("txtTotal_var4", typeof(MMBatchSep_InitCon_Distillate_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.D_TOTAL4.@DRecv_id", IsVisibleCondition=new CxvLogicalTest(){DataPath="@main.CC Nodes.GEINIT10"} } );
        public object txtTotal_var4 { get { return this.GetValue(txtTotal_var4_Property); } }
        public class grdMoleComposition_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Both cells of a row bind the same node. The only difference is that this one is
            /// exposed as VarGridLabel, while the next is a plain variable holding the value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMoleComp_var_Property = CxvPropertyDeclaration.Register("txtMoleComp_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel.grdMoleComposition_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.D_ZINITIAL.@DRecv_id.@y", ExposeAs = CxvVariableTypeCode.VarGridLabel} );
            public object txtMoleComp_var { get { return this.GetValue(txtMoleComp_var_Property); } }
            public static readonly CxvPropertyDeclaration txtMoleValue_var_Property = CxvPropertyDeclaration.Register("txtMoleValue_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel.grdMoleComposition_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.D_ZINITIAL.@DRecv_id.@y"} );
            public object txtMoleValue_var { get { return this.GetValue(txtMoleValue_var_Property); } }
        }
        /// <summary>
        /// Same two-cell row layout over D_MZINITIAL.@DRecv_id.@y; keep its prefix in step with the
        /// index path of grdMassComposition_GridData.
        /// </summary>
        public class grdMassComposition_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtMassComp_var_Property = CxvPropertyDeclaration.Register("txtMassComp_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel.grdMassComposition_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.D_MZINITIAL.@DRecv_id.@y", ExposeAs = CxvVariableTypeCode.VarGridLabel} );
            public object txtMassComp_var { get { return this.GetValue(txtMassComp_var_Property); } }
            public static readonly CxvPropertyDeclaration txtMassValue_var_Property = CxvPropertyDeclaration.Register("txtMassValue_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel.grdMassComposition_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.D_MZINITIAL.@DRecv_id.@y"} );
            public object txtMassValue_var { get { return this.GetValue(txtMassValue_var_Property); } }
        }
        /// <summary>
        /// Same two-cell row layout over D_MCINITIAL.@DRecv_id.@y, matching the index path of
        /// grdMoleHldupComposition_GridData and the node MoleHldupUnit_var reads.
        /// </summary>
        public class grdMoleHldupComposition_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtMoleHldupComp_var_Property = CxvPropertyDeclaration.Register("txtMoleHldupComp_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel.grdMoleHldupComposition_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.D_MCINITIAL.@DRecv_id.@y", ExposeAs = CxvVariableTypeCode.VarGridLabel} );
            public object txtMoleHldupComp_var { get { return this.GetValue(txtMoleHldupComp_var_Property); } }
            public static readonly CxvPropertyDeclaration txtMoleHldupValue_var_Property = CxvPropertyDeclaration.Register("txtMoleHldupValue_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel.grdMoleHldupComposition_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.D_MCINITIAL.@DRecv_id.@y"} );
            public object txtMoleHldupValue_var { get { return this.GetValue(txtMoleHldupValue_var_Property); } }
        }
        /// <summary>
        /// Same two-cell row layout over D_MMCINITIAL.@DRecv_id.@y, matching the index path of
        /// grdMassHldupComposition_GridData and the node MassHldupUnit_var reads.
        /// </summary>
        public class grdMassHldupComposition_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtMassHldupComp_var_Property = CxvPropertyDeclaration.Register("txtMassHldupComp_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel.grdMassHldupComposition_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.D_MMCINITIAL.@DRecv_id.@y", ExposeAs = CxvVariableTypeCode.VarGridLabel} );
            public object txtMassHldupComp_var { get { return this.GetValue(txtMassHldupComp_var_Property); } }
            public static readonly CxvPropertyDeclaration txtMassHldupValue_var_Property = CxvPropertyDeclaration.Register("txtMassHldupValue_var", typeof(MMBatchSep_InitCon_Distillate_ViewModel.grdMassHldupComposition_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.D_MMCINITIAL.@DRecv_id.@y"} );
            public object txtMassHldupValue_var { get { return this.GetValue(txtMassHldupValue_var_Property); } }
        }
    }
}
