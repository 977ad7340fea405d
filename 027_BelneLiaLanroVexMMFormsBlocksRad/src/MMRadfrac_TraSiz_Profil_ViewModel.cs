/*
 * Backs the profile tab with read-only properties over the Output branch of the main data tree.
 * Four base properties point at DIAM3, TOT_AREA, ACT_AREA and SIDE_AREA. Four lbtu-prefixed
 * properties and a grid use paths that start with those base property names instead of @main, so
 * repointing a base property moves everything built on it. The grid is a vector of nested item
 * view models, and each item reads the same child position from the base properties.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_TraSiz_Profil_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// All declarations are assigned here rather than at their fields. Each base property is
        /// registered before any path that names it. Because the class has an explicit static
        /// constructor, this runs once, before the type is first used.
        /// </summary>
        static MMRadfrac_TraSiz_Profil_ViewModel()
        {
            DIAMoutp_Property = CxvPropertyDeclaration.Register("DIAMoutp", typeof(MMRadfrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DIAM3.@id" });
            TOToutp_Property = CxvPropertyDeclaration.Register("TOToutp", typeof(MMRadfrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOT_AREA.@id" });
            AREAoutp_Property = CxvPropertyDeclaration.Register("AREAoutp", typeof(MMRadfrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.ACT_AREA.@id" });
            SIDEoutp_Property = CxvPropertyDeclaration.Register("SIDEoutp", typeof(MMRadfrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SIDE_AREA.@id" });
            // These paths cross the names: lbtuVTIME_var1 reads SIDEoutp, lbtuArea_var1 reads
            // AREAoutp, lbtuTotal_var1 reads TOToutp and lbtuLTIME_var1 reads DIAMoutp.
            lbtuVTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_var1", typeof(MMRadfrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = "@SIDEoutp" });
            lbtuArea_var1_Property = CxvPropertyDeclaration.Register("lbtuArea_var1", typeof(MMRadfrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = "@AREAoutp" });
            lbtuTotal_var1_Property = CxvPropertyDeclaration.Register("lbtuTotal_var1", typeof(MMRadfrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = "@TOToutp" });
            lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuLTIME_var1", typeof(MMRadfrac_TraSiz_Profil_ViewModel), new CxvVariableProperty { DataPath = "@DIAMoutp" });
            // Rows are indexed from the children of the DIAMoutp node, with UseChildId set and the
            // index named y; item paths append @y to a base name. For example, with three children
            // under DIAMoutp, the second row reads the second child of DIAMoutp, SIDEoutp,
            // AREAoutp and TOToutp.
            grdTime_GridData_Property = CxvPropertyDeclaration.Register("grdTime_GridData", typeof(MMRadfrac_TraSiz_Profil_ViewModel), new CxvVectorProperty { ItemType = typeof(grdTime_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@DIAMoutp", UseChildId = true, Name = "y" } });
        }

        /// <summary>
        /// Base property over DIAM3; the grid's index basis and two of its item columns also depend
        /// on this name.
        /// </summary>
        public object DIAMoutp
        {
            get { return GetValue(DIAMoutp_Property); }
        }

        /// <summary>
        /// Assigned only in the static constructor; readonly blocks any later reassignment.
        /// </summary>
        public static readonly CxvPropertyDeclaration DIAMoutp_Property;

        public object TOToutp
        {
            get { return GetValue(TOToutp_Property); }
        }

        public static readonly CxvPropertyDeclaration TOToutp_Property;

        public object AREAoutp
        {
            get { return GetValue(AREAoutp_Property); }
        }

        public static readonly CxvPropertyDeclaration AREAoutp_Property;

        public object SIDEoutp
        {
            get { return GetValue(SIDEoutp_Property); }
        }

        public static readonly CxvPropertyDeclaration SIDEoutp_Property;

        public object lbtuVTIME_var1
        {
            get { return GetValue(lbtuVTIME_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuVTIME_var1_Property;

        public object lbtuArea_var1
        {
            get { return GetValue(lbtuArea_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuArea_var1_Property;

        public object lbtuTotal_var1
        {
            get { return GetValue(lbtuTotal_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuTotal_var1_Property;

        public object lbtuLTIME_var1
        {
            get { return GetValue(lbtuLTIME_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property;

        public object grdTime_GridData
        {
            get { return GetValue(grdTime_GridData_Property); }
        }

        public static readonly CxvPropertyDeclaration grdTime_GridData_Property;

        public class grdTime_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@DIAMoutp.@y", DisplayedCase = CxsDisplayedCase.Uppercase });

            public object txtVTIME_3_var1 { get { return GetValue(txtVTIME_3_var1_Property); } }

            /// <summary>
            /// Columns 2, 1 and 0 read SIDEoutp, AREAoutp and TOToutp at the row index, with
            /// default exposure and case.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@SIDEoutp.@y" });

            public object txtVTIME_2_var1 { get { return GetValue(txtVTIME_2_var1_Property); } }

            public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@AREAoutp.@y" });

            public object txtVTIME_1_var1 { get { return GetValue(txtVTIME_1_var1_Property); } }

            public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TOToutp.@y" });

            public object txtVTIME_0_var1 { get { return GetValue(txtVTIME_0_var1_Property); } }

            public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@DIAMoutp.@y" });

            public object txtLTIME_var1 { get { return GetValue(txtLTIME_var1_Property); } }
        }
    }
}
