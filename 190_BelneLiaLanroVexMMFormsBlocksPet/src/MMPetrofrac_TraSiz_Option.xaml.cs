using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_TraSiz_Option.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_TraSiz_Option")]
    public partial class MMPetrofrac_TraSiz_Option : MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
		public MMPetrofrac_TraSiz_Option()
		{
			// The view model type is set before InitializeComponent, so it is already in place
			// when the controls declared in XAML are created and bound.
			ViewModelType = typeof(MMPetrofrac_TraSiz_Option_ViewModel);
			InitializeComponent();
		}
    }
}
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{

    /// <summary>
    /// View model for the tray sizing profile tab. It exposes per-stage diameter and total, active
    /// and side tray areas as read-only values, plus the grid that lists them by stage.
    /// </summary>
    public class MMPetrofrac_TraSiz_Profil_ViewModel : MMTabPageViewModel
    {
        #region Declarations

        #region DIAM3outp property

        /// <summary>
        /// The dependency property for DIAM3outp.
        /// </summary>
        public static readonly CxvPropertyDeclaration DIAM3outp_Property;

        /// <summary>
        /// Gets the value of DIAM3outp.
        /// </summary>
        public object DIAM3outp
        {
            // There is only a getter. The value comes from the bound output path and this form
            // never writes it.
            get { return GetValue(DIAM3outp_Property); }
        }

        #endregion // DIAM3outp property

        #region TOToutp property

        /// <summary>
        /// The dependency property for TOToutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration TOToutp_Property;

        /// <summary>
        /// Gets the value of TOToutp.
        /// </summary>
        public object TOToutp
        {
            get { return GetValue(TOToutp_Property); }
        }

        #endregion // TOToutp property

        #region ACToutp property

        /// <summary>
        /// The dependency property for ACToutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration ACToutp_Property;

        /// <summary>
        /// Gets the value of ACToutp.
        /// </summary>
        public object ACToutp
        {
            get { return GetValue(ACToutp_Property); }
        }

        #endregion // ACToutp property

        #region SIDEoutp property

        /// <summary>
        /// The dependency property for SIDEoutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration SIDEoutp_Property;

        /// <summary>
        /// Gets the value of SIDEoutp.
        /// </summary>
        public object SIDEoutp
        {
            get { return GetValue(SIDEoutp_Property); }
        }

        #endregion // SIDEoutp property

        #region lbtuLTIME_var1 property

        /// <summary>
        /// The dependency property for lbtuLTIME_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property;

        /// <summary>
        /// Gets the value of lbtuLTIME_var1.
        /// </summary>
        public object lbtuLTIME_var1
        {
            // This aliases DIAM3outp through the "@DIAM3outp" path, so it always shows the same
            // data as that property.
            get { return GetValue(lbtuLTIME_var1_Property); }
        }

        #endregion // lbtuLTIME_var1 property

        #region lbtuVTIME_0_var1 property

        /// <summary>
        /// The dependency property for lbtuVTIME_0_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_0_var1_Property;

        /// <summary>
        /// Gets the value of lbtuVTIME_0_var1.
        /// </summary>
        public object lbtuVTIME_0_var1
        {
            // This aliases TOToutp through the "@TOToutp" path.
            get { return GetValue(lbtuVTIME_0_var1_Property); }
        }

        #endregion // lbtuVTIME_0_var1 property

        #region lbtuVTIME_1_var1 property

        /// <summary>
        /// The dependency property for lbtuVTIME_1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_1_var1_Property;

        /// <summary>
        /// Gets the value of lbtuVTIME_1_var1.
        /// </summary>
        public object lbtuVTIME_1_var1
        {
            // This aliases ACToutp through the "@ACToutp" path.
            get { return GetValue(lbtuVTIME_1_var1_Property); }
        }

        #endregion // lbtuVTIME_1_var1 property

        #region lbtuVTIME_2_var1 property

        /// <summary>
        /// The dependency property for lbtuVTIME_2_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_2_var1_Property;

        /// <summary>
        /// Gets the value of lbtuVTIME_2_var1.
        /// </summary>
        public object lbtuVTIME_2_var1
        {
            // This aliases SIDEoutp through the "@SIDEoutp" path.
            get { return GetValue(lbtuVTIME_2_var1_Property); }
        }

        #endregion // lbtuVTIME_2_var1 property

        #region grdTime_GridData property

        /// <summary>
        /// The dependency property for grdTime_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTime_GridData_Property;

        /// <summary>
        /// Gets the value of grdTime_GridData.
        /// </summary>
        public object grdTime_GridData
        {
            // This is the row collection for the grid. Each item is a
            // grdTime_GridData_ItemTemplate bound to one stage id.
            get { return GetValue(grdTime_GridData_Property); }
        }

        #endregion // grdTime_GridData property

        #endregion // Declarations

        /// <summary>
        /// All registrations sit in the static constructor, so they happen once per type. The alias
        /// and grid declarations come after the four output vectors they name.
        /// </summary>
        static MMPetrofrac_TraSiz_Profil_ViewModel()
        {
            // Each path reads a vector under the block's Output node. The trailing "@id" selects
            // the current block's entry, so one view model class serves every Petrofrac block that
            // opens this tab.
            DIAM3outp_Property = CxvPropertyDeclaration.Register("DIAM3outp", typeof(MMPetrofrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DIAM3.@id" });
            TOToutp_Property = CxvPropertyDeclaration.Register("TOToutp", typeof(MMPetrofrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.TOT_AREA.@id" });
            ACToutp_Property = CxvPropertyDeclaration.Register("ACToutp", typeof(MMPetrofrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.ACT_AREA.@id" });
            SIDEoutp_Property = CxvPropertyDeclaration.Register("SIDEoutp", typeof(MMPetrofrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.SIDE_AREA.@id" });
            // These four paths point to the properties above by their registered names, not to
            // model output. Renaming DIAM3outp, TOToutp, ACToutp or SIDEoutp means changing these
            // paths, the grid's IndexBasis path and the item template paths too.
            lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuLTIME_var1", typeof(MMPetrofrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@DIAM3outp" });
            lbtuVTIME_0_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_0_var1", typeof(MMPetrofrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@TOToutp" });
            lbtuVTIME_1_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_1_var1", typeof(MMPetrofrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@ACToutp" });
            lbtuVTIME_2_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_2_var1", typeof(MMPetrofrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@SIDEoutp" });
            // Grid rows are counted from the children of DIAM3outp, not of the area vectors. Each
            // row gets its child id under the name "y", and every item path below ends in ".@y".
            // If TOT_AREA, ACT_AREA or SIDE_AREA has a stage that DIAM3 lacks, that stage gets no
            // row. A stage present in DIAM3 but missing from an area vector still gets a row.
            grdTime_GridData_Property = CxvPropertyDeclaration.Register("grdTime_GridData", typeof(MMPetrofrac_TraSiz_Profil_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPetrofrac_TraSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = @"@DIAM3outp", UseChildId = true, Name = @"y" } });
        }


        /// <summary>
        /// The grdTime_GridData_ItemTemplate class.
        /// </summary>
        public class grdTime_GridData_ItemTemplate : MMViewModel
        {
            #region Properties

            #region txtVTIME_3_var1 property

            /// <summary>
            /// The dependency property for txtVTIME_3_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof(MMPetrofrac_TraSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Indexed, DataPath = @"@DIAM3outp.@y" });

            /// <summary>
            /// Gets the value of txtVTIME_3_var1.
            /// </summary>
            public object txtVTIME_3_var1
            {
                // This item reads the same per-stage diameter as txtLTIME_var1, but it is exposed
                // as an indexed variable. The two differ only in how the value is offered to the
                // control, so keep both paths equal when either one changes.
                get { return GetValue(txtVTIME_3_var1_Property); }
            }

            #endregion // txtVTIME_3_var1 property

            #region txtLTIME_var1 property

            /// <summary>
            /// The dependency property for txtLTIME_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(MMPetrofrac_TraSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@DIAM3outp.@y" });

            /// <summary>
            /// Gets the value of txtLTIME_var1.
            /// </summary>
            public object txtLTIME_var1
            {
                // This is the plain, non-indexed view of the diameter for the stage whose id is
                // bound to "y" by the grid's index basis.
                get { return GetValue(txtLTIME_var1_Property); }
            }

            #endregion // txtLTIME_var1 property

            #region txtVTIME_0_var1 property

            /// <summary>
            /// The dependency property for txtVTIME_0_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof(MMPetrofrac_TraSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@TOToutp.@y" });

            /// <summary>
            /// Gets the value of txtVTIME_0_var1.
            /// </summary>
            public object txtVTIME_0_var1
            {
                // This reads the total tray area for the row's stage. The row itself is taken from
                // the diameter vector.
                get { return GetValue(txtVTIME_0_var1_Property); }
            }

            #endregion // txtVTIME_0_var1 property

            #region txtVTIME_1_var1 property

            /// <summary>
            /// The dependency property for txtVTIME_1_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof(MMPetrofrac_TraSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@ACToutp.@y" });

            /// <summary>
            /// Gets the value of txtVTIME_1_var1.
            /// </summary>
            public object txtVTIME_1_var1
            {
                // This reads the active tray area for the row's stage, using the id the diameter
                // vector gives it.
                get { return GetValue(txtVTIME_1_var1_Property); }
            }

            #endregion // txtVTIME_1_var1 property

            #region txtVTIME_2_var1 property

            /// <summary>
            /// The dependency property for txtVTIME_2_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof(MMPetrofrac_TraSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@SIDEoutp.@y" });

            /// <summary>
            /// Gets the value of txtVTIME_2_var1.
            /// </summary>
            public object txtVTIME_2_var1
            {
                // This reads the side tray area for the row's stage, using the id the diameter
                // vector gives it.
                get { return GetValue(txtVTIME_2_var1_Property); }
            }

            #endregion // txtVTIME_2_var1 property
            #endregion // Properties
        }
    }
}
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMPetrofrac_TraSiz_Profil.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_TraSiz_Profil")]
    public partial class MMPetrofrac_TraSiz_Profil : MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
		public MMPetrofrac_TraSiz_Profil()
		{
			// As on the options tab, ViewModelType is set before InitializeComponent, so the type
			// is known when the XAML controls are created.
			ViewModelType = typeof(MMPetrofrac_TraSiz_Profil_ViewModel);
			InitializeComponent();
		}
    }
}
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// View model for the tray sizing results tab. Each property is a single read-only value from
    /// the block's Output node, registered in a field initializer rather than a static constructor.
    /// None of them is indexed by stage.
    /// </summary>
    public class MMPetrofrac_TraSiz_Result_ViewModel : MMTabPageViewModel
    {
        #region Declarations

        #region MMLBUText7_var1 property

        /// <summary>
        /// The dependency property for MMLBUText7_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.WEIRLEN.@id" });

        /// <summary>
        /// Gets the value of MMLBUText7_var1.
        /// </summary>
        public object MMLBUText7_var1
        {
            // This is the weir length, read from WEIRLEN.
            get { return GetValue(MMLBUText7_var1_Property); }
        }

        #endregion // MMLBUText7_var1 property

        #region MMLBUText6_var1 property

        /// <summary>
        /// The dependency property for MMLBUText6_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCVELOC3.@id" });

        /// <summary>
        /// Gets the value of MMLBUText6_var1.
        /// </summary>
        public object MMLBUText6_var1
        {
            // This is the downcomer velocity, read from DCVELOC3.
            get { return GetValue(MMLBUText6_var1_Property); }
        }

        #endregion // MMLBUText6_var1 property

        #region MMLBUText5_var1 property

        /// <summary>
        /// The dependency property for MMLBUText5_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCAREA.@id" });

        /// <summary>
        /// Gets the value of MMLBUText5_var1.
        /// </summary>
        public object MMLBUText5_var1
        {
            // This is the downcomer area, read from DCAREA.
            get { return GetValue(MMLBUText5_var1_Property); }
        }

        #endregion // MMLBUText5_var1 property

        #region MMLBUText4_var1 property

        /// <summary>
        /// The dependency property for MMLBUText4_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DIAM4.@id" });

        /// <summary>
        /// Gets the value of MMLBUText4_var1.
        /// </summary>
        public object MMLBUText4_var1
        {
            // This is the diameter reported on the results tab, read from DIAM4. It is a separate
            // output from the per-stage DIAM3 vector on the profile tab.
            get { return GetValue(MMLBUText4_var1_Property); }
        }

        #endregion // MMLBUText4_var1 property

        #region MMLBUText3_var1 property

        /// <summary>
        /// The dependency property for MMLBUText3_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.MAXSTAGE.@id" });

        /// <summary>
        /// Gets the value of MMLBUText3_var1.
        /// </summary>
        public object MMLBUText3_var1
        {
            // This is the stage read from MAXSTAGE.
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        #endregion // MMLBUText3_var1 property

        #region lbtuTS_END_STG_var1 property

        /// <summary>
        /// The dependency property for lbtuTS_END_STG_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_END_STG_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_END_STG_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.STOP_STG6.@id" });

        /// <summary>
        /// Gets the value of lbtuTS_END_STG_var1.
        /// </summary>
        public object lbtuTS_END_STG_var1
        {
            // This is the last stage covered by the sizing, read from STOP_STG6.
            get { return GetValue(lbtuTS_END_STG_var1_Property); }
        }

        #endregion // lbtuTS_END_STG_var1 property

        #region lbtuTS_START_STG_var1 property

        /// <summary>
        /// The dependency property for lbtuTS_START_STG_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTS_START_STG_var1_Property = CxvPropertyDeclaration.Register("lbtuTS_START_STG_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.START_STG5.@id" });

        /// <summary>
        /// Gets the value of lbtuTS_START_STG_var1.
        /// </summary>
        public object lbtuTS_START_STG_var1
        {
            // This is the first stage covered by the sizing, read from START_STG5. Together with
            // the end stage it bounds the range the results describe.
            get { return GetValue(lbtuTS_START_STG_var1_Property); }
        }

        #endregion // lbtuTS_START_STG_var1 property

        #region lbtuSCDUTYu_7_var1 property

        /// <summary>
        /// The dependency property for lbtuSCDUTYu_7_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_7_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_7_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCLENG1_M.@id" });

        /// <summary>
        /// Gets the value of lbtuSCDUTYu_7_var1.
        /// </summary>
        public object lbtuSCDUTYu_7_var1
        {
            // The downcomer lengths and widths below come in pairs numbered 1 to 4. The property
            // name numbers (7 to 15) do not follow that pairing, so check the DataPath, not the
            // name, when matching a label to a value.
            get { return GetValue(lbtuSCDUTYu_7_var1_Property); }
        }

        #endregion // lbtuSCDUTYu_7_var1 property

        #region lbtuSCDUTYu_8_var1 property

        /// <summary>
        /// The dependency property for lbtuSCDUTYu_8_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_8_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_8_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.FLOWPATH_M.@id" });

        /// <summary>
        /// Gets the value of lbtuSCDUTYu_8_var1.
        /// </summary>
        public object lbtuSCDUTYu_8_var1
        {
            // This is the flow path length, read from FLOWPATH_M.
            get { return GetValue(lbtuSCDUTYu_8_var1_Property); }
        }

        #endregion // lbtuSCDUTYu_8_var1 property

        #region lbtuSCDUTYu_9_var1 property

        /// <summary>
        /// The dependency property for lbtuSCDUTYu_9_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_9_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_9_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCWIDTH1_M.@id" });

        /// <summary>
        /// Gets the value of lbtuSCDUTYu_9_var1.
        /// </summary>
        public object lbtuSCDUTYu_9_var1
        {
            get { return GetValue(lbtuSCDUTYu_9_var1_Property); }
        }

        #endregion // lbtuSCDUTYu_9_var1 property

        #region lbtuSCDUTYu_10_var1 property

        /// <summary>
        /// The dependency property for lbtuSCDUTYu_10_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_10_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_10_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCWIDTH2_M.@id" });

        /// <summary>
        /// Gets the value of lbtuSCDUTYu_10_var1.
        /// </summary>
        public object lbtuSCDUTYu_10_var1
        {
            get { return GetValue(lbtuSCDUTYu_10_var1_Property); }
        }

        #endregion // lbtuSCDUTYu_10_var1 property

        #region lbtuSCDUTYu_11_var1 property

        /// <summary>
        /// The dependency property for lbtuSCDUTYu_11_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_11_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_11_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCLENG2_M.@id" });

        /// <summary>
        /// Gets the value of lbtuSCDUTYu_11_var1.
        /// </summary>
        public object lbtuSCDUTYu_11_var1
        {
            get { return GetValue(lbtuSCDUTYu_11_var1_Property); }
        }

        #endregion // lbtuSCDUTYu_11_var1 property

        #region lbtuSCDUTYu_12_var1 property

        /// <summary>
        /// The dependency property for lbtuSCDUTYu_12_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_12_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_12_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCWIDTH3_M.@id" });

        /// <summary>
        /// Gets the value of lbtuSCDUTYu_12_var1.
        /// </summary>
        public object lbtuSCDUTYu_12_var1
        {
            get { return GetValue(lbtuSCDUTYu_12_var1_Property); }
        }

        #endregion // lbtuSCDUTYu_12_var1 property

        #region lbtuSCDUTYu_13_var1 property

        /// <summary>
        /// The dependency property for lbtuSCDUTYu_13_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_13_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_13_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCLENG3_M.@id" });

        /// <summary>
        /// Gets the value of lbtuSCDUTYu_13_var1.
        /// </summary>
        public object lbtuSCDUTYu_13_var1
        {
            get { return GetValue(lbtuSCDUTYu_13_var1_Property); }
        }

        #endregion // lbtuSCDUTYu_13_var1 property

        #region lbtuSCDUTYu_14_var1 property

        /// <summary>
        /// The dependency property for lbtuSCDUTYu_14_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_14_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_14_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCLENG4_M.@id" });

        /// <summary>
        /// Gets the value of lbtuSCDUTYu_14_var1.
        /// </summary>
        public object lbtuSCDUTYu_14_var1
        {
            get { return GetValue(lbtuSCDUTYu_14_var1_Property); }
        }

        #endregion // lbtuSCDUTYu_14_var1 property

        #region lbtuSCDUTYu_15_var1 property

        /// <summary>
        /// The dependency property for lbtuSCDUTYu_15_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_15_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_15_var1", typeof(MMPetrofrac_TraSiz_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DCWIDTH4_M.@id" });

        /// <summary>
        /// Gets the value of lbtuSCDUTYu_15_var1.
        /// </summary>
        public object lbtuSCDUTYu_15_var1
        {
            get { return GetValue(lbtuSCDUTYu_15_var1_Property); }
        }

        #endregion // lbtuSCDUTYu_15_var1 property

        #endregion // Declarations
    }
}
