namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.Practices.Unity;


    using BelneLia;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Interaction logic for mmpetrofrac_spksiz.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SPkSiz")]
    public partial class MMPetrofrac_SPkSiz : MMTabTemplate
    {
        /// <summary>
        /// 'Constructor
        /// </summary>
        public MMPetrofrac_SPkSiz()
        {
            // 'Set view model type to MMPetrofrac_SPkSiz_ViewModel
            this.ViewModelType = typeof(MMPetrofrac_SPkSiz_ViewModel);

            // ViewModelType is assigned before InitializeComponent, so the view model type is
            // already set when the XAML tree is built.
            InitializeComponent();
        }
    }

    /// <summary>
    /// MMPetrofrac_SPkSiz_ViewModel class
    /// </summary>
    public class MMPetrofrac_SPkSiz_ViewModel : MMTabPageViewModel
    {
        #region CxvProperty Fields
        /// <summary>
        /// Property definition for PKSZST2 property
        /// </summary>
        public static readonly CxvPropertyDeclaration PKSZST2_Property = CxvPropertyDeclaration.Register("PKSZST2", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PKSZST2.@id.@id2" });

        /// <summary>
        /// Property definition for PKSZST3 property
        /// </summary>
        public static readonly CxvPropertyDeclaration PKSZST3_Property = CxvPropertyDeclaration.Register("PKSZST3", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PKSZST3.@id.@id2" });

        /// <summary>
        /// Property definition for PKSZST4 property
        /// </summary>
        public static readonly CxvPropertyDeclaration PKSZST4_Property = CxvPropertyDeclaration.Register("PKSZST4", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PKSZST4.@id.@id2" });

        /// <summary>
        /// Property definition for UENTSPKSOPT property
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTSPKSOPT_Property = CxvPropertyDeclaration.Register("UENTSPKSOPT", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSPKSOPT.@id.@id2" });

        /// <summary>
        /// Property definition for UENTSPKSPRS property
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTSPKSPRS_Property = CxvPropertyDeclaration.Register("UENTSPKSPRS", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSPKSPRS.@id.@id2" });

        /// <summary>
        /// Property definition for UENTSPKSSTI property
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTSPKSSTI_Property = CxvPropertyDeclaration.Register("UENTSPKSSTI", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSPKSSTI.@id.@id2" });

        /// <summary>
        /// Property definition for PKSZST1AA property
        /// </summary>
        public static readonly CxvPropertyDeclaration PKSZST1AA_Property = CxvPropertyDeclaration.Register("PKSZST1AA", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PKSZST1AA.@id.@id2" });

        /// <summary>
        /// Property definition for PKSZST1DD property
        /// </summary>
        public static readonly CxvPropertyDeclaration PKSZST1DD_Property = CxvPropertyDeclaration.Register("PKSZST1DD", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PKSZST1DD.@id.@id2" });

        /// <summary>
        /// Property definition for PKSZST1AC property
        /// </summary>
        public static readonly CxvPropertyDeclaration PKSZST1AC_Property = CxvPropertyDeclaration.Register("PKSZST1AC", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PKSZST1AC.@id.@id2" });

        /// <summary>
        /// Property definition for PKSZST1BC property
        /// </summary>
        public static readonly CxvPropertyDeclaration PKSZST1BC_Property = CxvPropertyDeclaration.Register("PKSZST1BC", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PKSZST1BC.@id.@id2" });

        /// <summary>
        /// Property definition for HT_FROM_TOP4 property
        /// </summary>
        public static readonly CxvPropertyDeclaration HT_FROM_TOP4_Property = CxvPropertyDeclaration.Register("HT_FROM_TOP4", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HT_FROM_TOP4.@id.@id2" });

        /// <summary>
        /// Property definition for FLOOD_FAC9 property
        /// </summary>
        public static readonly CxvPropertyDeclaration FLOOD_FAC9_Property = CxvPropertyDeclaration.Register("FLOOD_FAC9", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.FLOOD_FAC9.@id.@id2" });

        /// <summary>
        /// Property definition for START_STG7 property
        /// </summary>
        public static readonly CxvPropertyDeclaration START_STG7_Property = CxvPropertyDeclaration.Register("START_STG7", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.START_STG7.@id.@id2" });

        /// <summary>
        /// Property definition for STOP_STG8 property
        /// </summary>
        public static readonly CxvPropertyDeclaration STOP_STG8_Property = CxvPropertyDeclaration.Register("STOP_STG8", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.STOP_STG8.@id.@id2" });

        /// <summary>
        /// Property definition for THEMEFF16 property
        /// </summary>
        public static readonly CxvPropertyDeclaration THEMEFF16_Property = CxvPropertyDeclaration.Register("THEMEFF16", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.THEMEFF16" });

        // TabItem properties
        /// <summary>
        /// Property definition for tab0_var property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@PKSZST1AA", "@PKSZST1AC", "@PKSZST2", "@PKSZST3", "@PKSZST4" } });

        /// <summary>
        /// Property definition for tab1_var property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@PKSZST1BC" }, EnteredDataPaths = { "@UENTSPKSOPT" } });

        /// <summary>
        /// Property definition for tab2_var property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@PKSZST1AC", "@PKSZST1BC", "@THEMEFF16" }, EnteredDataPaths = { "@UENTSPKSPRS" } });

        /// <summary>
        /// Property definition for tab3_var property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@PKSZST1DD" }, EnteredDataPaths = { "@UENTSPKSSTI" }, IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GESPSSTICHLM.@id.@id2" } });

        /// <summary>
        /// Property definition for tab4_var property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@START_STG7", "@STOP_STG8" } });

        /// <summary>
        /// Property definition for tab5_var property
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMPetrofrac_SPkSiz_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@FLOOD_FAC9", "@HT_FROM_TOP4" } });
        #endregion

        #region CxvProperty Methods
        /// <summary>
        /// PKSZST2 property wrapper
        /// </summary>
        public object PKSZST2
        {
            // Like every wrapper here, this getter is read-only and returns an untyped object. All
            // values are read through GetValue with the registered declaration, so the property's
            // data path is defined only in its registration above.
            get { return this.GetValue(PKSZST2_Property); }
        }

        /// <summary>
        /// PKSZST3 property wrapper
        /// </summary>
        public object PKSZST3
        {
            get { return this.GetValue(PKSZST3_Property); }
        }

        /// <summary>
        /// PKSZST4 property wrapper
        /// </summary>
        public object PKSZST4
        {
            get { return this.GetValue(PKSZST4_Property); }
        }

        /// <summary>
        /// UENTSPKSOPT property wrapper
        /// </summary>
        public object UENTSPKSOPT
        {
            get { return this.GetValue(UENTSPKSOPT_Property); }
        }

        /// <summary>
        /// UENTSPKSPRS property wrapper
        /// </summary>
        public object UENTSPKSPRS
        {
            get { return this.GetValue(UENTSPKSPRS_Property); }
        }

        /// <summary>
        /// UENTSPKSSTI property wrapper
        /// </summary>
        public object UENTSPKSSTI
        {
            get { return this.GetValue(UENTSPKSSTI_Property); }
        }

        /// <summary>
        /// PKSZST1AA property wrapper
        /// </summary>
        public object PKSZST1AA
        {
            get { return this.GetValue(PKSZST1AA_Property); }
        }

        /// <summary>
        /// PKSZST1DD property wrapper
        /// </summary>
        public object PKSZST1DD
        {
            get { return this.GetValue(PKSZST1DD_Property); }
        }

        /// <summary>
        /// PKSZST1AC property wrapper
        /// </summary>
        public object PKSZST1AC
        {
            get { return this.GetValue(PKSZST1AC_Property); }
        }

        /// <summary>
        /// PKSZST1BC property wrapper
        /// </summary>
        public object PKSZST1BC
        {
            get { return this.GetValue(PKSZST1BC_Property); }
        }

        /// <summary>
        /// HT_FROM_TOP4 property wrapper
        /// </summary>
        public object HT_FROM_TOP4
        {
            // HT_FROM_TOP4, FLOOD_FAC9, START_STG7 and STOP_STG8 map to Output nodes rather than
            // CC Nodes. They are the values behind the result tabs (tab4 and tab5).
            get { return this.GetValue(HT_FROM_TOP4_Property); }
        }

        /// <summary>
        /// FLOOD_FAC9 property wrapper
        /// </summary>
        public object FLOOD_FAC9
        {
            get { return this.GetValue(FLOOD_FAC9_Property); }
        }

        /// <summary>
        /// START_STG7 property wrapper
        /// </summary>
        public object START_STG7
        {
            get { return this.GetValue(START_STG7_Property); }
        }

        /// <summary>
        /// STOP_STG8 property wrapper
        /// </summary>
        public object STOP_STG8
        {
            get { return this.GetValue(STOP_STG8_Property); }
        }

        /// <summary>
        /// THEMEFF16 property wrapper
        /// </summary>
        public object THEMEFF16
        {
            // Unlike the other declarations, THEMEFF16's data path has no @id.@id2 suffix. Its
            // value therefore does not change when OnUpdateData rewrites the id and id2
            // parameters.
            get { return this.GetValue(THEMEFF16_Property); }
        }

        /// <summary>
        /// tab0_var property wrapper
        /// </summary>
        public object tab0_var
        {
            // tab0 is marked complete from five nodes: PKSZST1AA, PKSZST1AC, PKSZST2, PKSZST3 and
            // PKSZST4. PKSZST1AC also feeds tab2, so one node can affect the completion mark on
            // two tabs.
            get { return this.GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// tab1_var property wrapper
        /// </summary>
        public object tab1_var
        {
            // tab1 is complete from PKSZST1BC and marked entered from UENTSPKSOPT. PKSZST1BC is
            // shared with tab2.
            get { return this.GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// tab2_var property wrapper
        /// </summary>
        public object tab2_var
        {
            // tab2 combines PKSZST1AC and PKSZST1BC with the unsuffixed THEMEFF16 for completion,
            // and uses UENTSPKSPRS for the entered mark.
            get { return this.GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// tab3_var property wrapper
        /// </summary>
        public object tab3_var
        {
            // tab3 is the only tab with a visibility condition. It is shown only while the logical
            // test on the GESPSSTICHLM node holds, and its completion and entered marks come from
            // PKSZST1DD and UENTSPKSSTI.
            get { return this.GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// tab4_var property wrapper
        /// </summary>
        public object tab4_var
        {
            // tab4 and tab5 declare only accessible paths and no complete or entered paths, so no
            // completion or entered mark is set for them by this view model.
            get { return this.GetValue(tab4_var_Property); }
        }

        /// <summary>
        /// tab5_var property wrapper
        /// </summary>
        public object tab5_var
        {
            get { return this.GetValue(tab5_var_Property); }
        }
        #endregion

        protected override void OnUpdateData()
        {
            // The rewrite happens only on the first update and only when id2 was not supplied. If
            // id2 is already resolved, both parameters are left exactly as given, and later
            // updates never repeat the rewrite.
            if (this.IsInitialUpdate && this.ResolveParameter("id2") == null)
            {
                // Set up your parameters
                string id2 = CxsConverter.ValueToString(this.ResolveParameter("id"));
                // fullId is the path of the great-grandparent of @main, and nodeRoot is its
                // parent's path plus a trailing dot.
                string fullId = this.ExpandDataPath("@main.@parent.@parent.@parent");
                string nodeRoot = this.ExpandDataPath("@main.@parent.@parent.@parent.@parent") + ".";
                // Removing nodeRoot leaves just the last segment of the path. For example, if
                // fullId is "A.B.C" and nodeRoot is "A.B.", nodeId becomes "C".
                string nodeId = fullId.Replace(nodeRoot, "");
                // The incoming id was already captured into id2 above. It has to be read before
                // this line overwrites id, otherwise the original value would be lost.
                this.ResolveUpdateParameter("id", nodeId);
                this.ResolveUpdateParameter("id2", id2);
            }

            // The base update runs last, so it sees the rewritten parameters.
            base.OnUpdateData();
        }
    }
}
