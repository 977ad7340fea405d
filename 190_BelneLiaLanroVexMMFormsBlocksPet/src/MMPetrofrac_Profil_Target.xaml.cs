/*
 * Declares a view model and a tab page that show target profile values. The view model registers
 * read-only properties that each resolve a data path. Six Targ* properties read outputs under
 * @main.Output, and the lbtu* properties expose those same values again through "@Name" paths. A
 * grid vector builds one row per child of the temperature output, and each row's template indexes
 * every Targ* property by the row variable y. The tab page only names this view model type before
 * loading its XAML content.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    #region MMPetrofrac_Profil_Target_ViewModel

    /// <summary>
    /// The class keeps no instance state of its own, and every value comes from GetValue on a
    /// static declaration. Adding a field therefore takes a Register call with a unique name and a
    /// getter that uses that declaration.
    /// </summary>
    public class MMPetrofrac_Profil_Target_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration TargTemp_Property = CxvPropertyDeclaration.Register("TargTemp", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMPTM" });
        /// <summary>
        /// The getter returns the value untyped from GetValue, and nothing in this class writes it.
        /// </summary>
        public object TargTemp
        {
            get { return this.GetValue(TargTemp_Property); }
        }

        public static readonly CxvPropertyDeclaration TargPres_Property = CxvPropertyDeclaration.Register("TargPres", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRESTM" });
        public object TargPres
        {
            get { return this.GetValue(TargPres_Property); }
        }

        public static readonly CxvPropertyDeclaration TargEnth_Property = CxvPropertyDeclaration.Register("TargEnth", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ENTHCOL" });
        public object TargEnth
        {
            get { return this.GetValue(TargEnth_Property); }
        }

        public static readonly CxvPropertyDeclaration TargExrg_Property = CxvPropertyDeclaration.Register("TargExrg", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.EXRGCOL" });
        public object TargExrg
        {
            get { return this.GetValue(TargExrg_Property); }
        }

        public static readonly CxvPropertyDeclaration TargCarnot_Property = CxvPropertyDeclaration.Register("TargCarnot", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CARFCOL" });
        public object TargCarnot
        {
            get { return this.GetValue(TargCarnot_Property); }
        }

        public static readonly CxvPropertyDeclaration TargTHBox_Property = CxvPropertyDeclaration.Register("TargTHBox", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.THBOXCOL" });
        public object TargTHBox
        {
            get { return this.GetValue(TargTHBox_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuTHBOX_0_var1_Property = CxvPropertyDeclaration.Register("lbtuTHBOX_0_var1", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@TargTHBox" });
        public object lbtuTHBOX_0_var1
        {
            get { return this.GetValue(lbtuTHBOX_0_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuEXERGY_0_var1_Property = CxvPropertyDeclaration.Register("lbtuEXERGY_0_var1", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@TargExrg" });
        public object lbtuEXERGY_0_var1
        {
            get { return this.GetValue(lbtuEXERGY_0_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuENTHLAPY_1_var1_Property = CxvPropertyDeclaration.Register("lbtuENTHLAPY_1_var1", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@TargEnth" });
        public object lbtuENTHLAPY_1_var1
        {
            get { return this.GetValue(lbtuENTHLAPY_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuB_PRES4_1_var1_Property = CxvPropertyDeclaration.Register("lbtuB_PRES4_1_var1", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@TargPres" });
        public object lbtuB_PRES4_1_var1
        {
            get { return this.GetValue(lbtuB_PRES4_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuB_TEMP4_1_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP4_1_var1", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVariableProperty { DataPath = "@TargTemp" });
        public object lbtuB_TEMP4_1_var1
        {
            get { return this.GetValue(lbtuB_TEMP4_1_var1_Property); }
        }

        /// <summary>
        /// The row count comes only from the child count of B_TEMPTM, and each row's index is named
        /// "y". For example, five children under B_TEMPTM give five rows, and row y reads element y
        /// of each Targ* output. The other outputs are never counted; they are only indexed by that
        /// same y.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTarget_GridData_Property = CxvPropertyDeclaration.Register("grdTarget_GridData", typeof(MMPetrofrac_Profil_Target_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPetrofrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.B_TEMPTM", UseChildId = true } });
        public object grdTarget_GridData
        {
            get { return this.GetValue(grdTarget_GridData_Property); }
        }

				/// <summary>
				/// ItemType above ties this template to the grid. Its paths name the enclosing view
				/// model's Targ* properties followed by ".@y", so each row reads one element of
				/// each output instead of the whole output.
				/// </summary>
				public class grdTarget_GridData_ItemTemplate : MMViewModel
				{
                    public static readonly CxvPropertyDeclaration txtTHBOX_1_var1_Property = CxvPropertyDeclaration.Register("txtTHBOX_1_var1", typeof(MMPetrofrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TargTHBox.@y" });
                    public object txtTHBOX_1_var1
                    {
                        get { return this.GetValue(txtTHBOX_1_var1_Property); }
                    }

                    public static readonly CxvPropertyDeclaration txtCARNOT_2_var1_Property = CxvPropertyDeclaration.Register("txtCARNOT_2_var1", typeof(MMPetrofrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TargCarnot.@y" });
                    public object txtCARNOT_2_var1
                    {
                        get { return this.GetValue(txtCARNOT_2_var1_Property); }
                    }

                    public static readonly CxvPropertyDeclaration txtEXERGY_0_var1_Property = CxvPropertyDeclaration.Register("txtEXERGY_0_var1", typeof(MMPetrofrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TargExrg.@y" });
                    public object txtEXERGY_0_var1
                    {
                        get { return this.GetValue(txtEXERGY_0_var1_Property); }
                    }

                    public static readonly CxvPropertyDeclaration txtENTHALPY_1_var1_Property = CxvPropertyDeclaration.Register("txtENTHALPY_1_var1", typeof(MMPetrofrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TargEnth.@y" });
                    public object txtENTHALPY_1_var1
                    {
                        get { return this.GetValue(txtENTHALPY_1_var1_Property); }
                    }

                    public static readonly CxvPropertyDeclaration txtB_PRES4_1_var1_Property = CxvPropertyDeclaration.Register("txtB_PRES4_1_var1", typeof(MMPetrofrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TargPres.@y" });
                    public object txtB_PRES4_1_var1
                    {
                        get { return this.GetValue(txtB_PRES4_1_var1_Property); }
                    }

                    public static readonly CxvPropertyDeclaration txtB_TEMP4_1_var1_Property = CxvPropertyDeclaration.Register("txtB_TEMP4_1_var1", typeof(MMPetrofrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TargTemp.@y" });
                    public object txtB_TEMP4_1_var1
                    {
                        get { return this.GetValue(txtB_TEMP4_1_var1_Property); }
                    }

                    /// <summary>
                    /// This reads the same element as txtB_TEMP4_1_var1 but exposes it as an
                    /// Integer in the ValueInSi displayed case. The two columns differ only in how
                    /// the value is exposed and shown, not in where it comes from.
                    /// </summary>
                    public static readonly CxvPropertyDeclaration txtTargStg_1_var1_Property = CxvPropertyDeclaration.Register("txtTargStg_1_var1", typeof(MMPetrofrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TargTemp.@y", ExposeAs = CxvVariableTypeCode.Integer, DisplayedCase = CxsDisplayedCase.ValueInSi });
                    public object txtTargStg_1_var1
                    {
                        get { return this.GetValue(txtTargStg_1_var1_Property); }
                    }
				}
    }
    #endregion MMPetrofrac_Profil_Target_ViewModel


    /// <summary>
    /// MMPetrofrac_Profil_Target.xaml 的交互逻辑
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_Profil_Target")]
    public partial class MMPetrofrac_Profil_Target : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the type is already set when
        /// the XAML content is created. The page keeps no other state.
        /// </summary>
        public MMPetrofrac_Profil_Target()
        {
            this.ViewModelType = typeof(MMPetrofrac_Profil_Target_ViewModel);

            InitializeComponent();

        }
    }
}
