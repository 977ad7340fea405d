/*
 * Defines the view model behind the profile tab, whose read-only values are pulled from a data
 * tree by path strings in three tiers. Six outer properties each resolve a node under
 * "@main.Output" at its "@id". Six more re-read those nodes through paths such as "@LUoutp", which
 * match the outer registered names. The grid property builds one row per child of the TOPoutp
 * node, and each row's template appends ".@y" to its paths to pick that row's element from each
 * output. Every getter simply returns GetValue for its declaration, and nothing here writes a
 * value.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    #region GridData ItemTemplate ViewModel

    /// <summary>
    /// Each static declaration registers a name, the owning type and a descriptor whose DataPath
    /// says where GetValue finds the value; the public getters only expose those lookups.
    /// </summary>
    public class MMRadfrac_Paksiz_Profil_ViewModel : MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration TOPoutp_Property = CxvPropertyDeclaration.Register("TOPoutp", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.HT_FROM_TOP2.@id" });
        public static readonly CxvPropertyDeclaration HETP2outp_Property = CxvPropertyDeclaration.Register("HETP2outp", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.HETP2.@id" });
        public static readonly CxvPropertyDeclaration PDROP2outp_Property = CxvPropertyDeclaration.Register("PDROP2outp", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.PDROP2.@id" });
        public static readonly CxvPropertyDeclaration HT3outp_Property = CxvPropertyDeclaration.Register("HT3outp", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.AVGDP_HT3.@id" });
        public static readonly CxvPropertyDeclaration HOLoutp_Property = CxvPropertyDeclaration.Register("HOLoutp", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.HOLDUP4.@id" });
        public static readonly CxvPropertyDeclaration LUoutp_Property = CxvPropertyDeclaration.Register("LUoutp", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.LU_PS.@id" });

        /// <summary>
        /// Getters return GetValue on the matching declaration with no conversion, so callers
        /// receive an object whose form depends on the descriptor.
        /// </summary>
        public object TOPoutp
        {
            get { return GetValue(TOPoutp_Property); }
        }
        public object HETP2outp
        {
            get { return GetValue(HETP2outp_Property); }
        }
        public object PDROP2outp
        {
            get { return GetValue(PDROP2outp_Property); }
        }
        public object HT3outp
        {
            get { return GetValue(HT3outp_Property); }
        }
        public object HOLoutp
        {
            get { return GetValue(HOLoutp_Property); }
        }
        public object LUoutp
        {
            get { return GetValue(LUoutp_Property); }
        }

        /// <summary>
        /// These paths are "@" plus an outer property name, and the pairing does not follow the
        /// numbers: VTIME_4 reads LUoutp, VTIME_0 reads HOLoutp, VTIME_3 reads HT3outp, LTIME reads
        /// TOPoutp, VTIME_1 reads HETP2outp and VTIME_2 reads PDROP2outp.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_4_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_4_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@LUoutp" });
        public static readonly CxvPropertyDeclaration lbtuVTIME_0_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_0_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@HOLoutp" });
        public static readonly CxvPropertyDeclaration lbtuVTIME_3_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_3_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@HT3outp" });
        public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuLTIME_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@TOPoutp" });
        public static readonly CxvPropertyDeclaration lbtuVTIME_1_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_1_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@HETP2outp" });
        public static readonly CxvPropertyDeclaration lbtuVTIME_2_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_2_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVariableProperty {DataPath = "@PDROP2outp" });

        public object lbtuVTIME_4_var1
        {
            get { return GetValue(lbtuVTIME_4_var1_Property); }
        }
        public object lbtuVTIME_0_var1
        {
            get { return GetValue(lbtuVTIME_0_var1_Property); }
        }
        public object lbtuVTIME_3_var1
        {
            get { return GetValue(lbtuVTIME_3_var1_Property); }
        }
        public object lbtuLTIME_var1
        {
            get { return GetValue(lbtuLTIME_var1_Property); }
        }
        public object lbtuVTIME_1_var1
        {
            get { return GetValue(lbtuVTIME_1_var1_Property); }
        }
        public object lbtuVTIME_2_var1
        {
            get { return GetValue(lbtuVTIME_2_var1_Property); }
        }

        /// <summary>
        /// Row template for the grid: each instance stands for one index named "y", and its paths
        /// append ".@y" to an outer node, so a row shows that index's element from every output.
        /// </summary>
        public class grdTime_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration txtVTIME_6_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_6_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@LUoutp.@y" });
            public static readonly CxvPropertyDeclaration txtVTIME_5_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_5_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@HOLoutp.@y" });
            public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_4_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@HT3outp.@y" });
            public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@TOPoutp.@y" });
            /// <summary>
            /// Unlike its siblings, this cell does not go through an outer property; it spells out
            /// the full path to FLOOD_FAC3 and then indexes by ".@y".
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.FLOOD_FAC3.@id.@y" });
            public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@HETP2outp.@y" });
            public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@PDROP2outp.@y" });
            /// <summary>
            /// Reads the same TOPoutp.@y element as txtLTIME_var1 but exposes it as an Integer
            /// displayed as a number, so one row carries that value in both forms, and changing
            /// either path leaves the other untouched.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof(MMRadfrac_Paksiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@TOPoutp.@y", DisplayedCase = CxsDisplayedCase.Number });

            public object txtVTIME_6_var1
            {
                get { return GetValue(txtVTIME_6_var1_Property); }
            }
            public object txtVTIME_5_var1
            {
                get { return GetValue(txtVTIME_5_var1_Property); }
            }
            public object txtVTIME_4_var1
            {
                get { return GetValue(txtVTIME_4_var1_Property); }
            }
            public object txtLTIME_var1
            {
                get { return GetValue(txtLTIME_var1_Property); }
            }
            public object txtVTIME_0_var1
            {
                get { return GetValue(txtVTIME_0_var1_Property); }
            }
            public object txtVTIME_1_var1
            {
                get { return GetValue(txtVTIME_1_var1_Property); }
            }
            public object txtVTIME_2_var1
            {
                get { return GetValue(txtVTIME_2_var1_Property); }
            }
            public object txtVTIME_3_var1
            {
                get { return GetValue(txtVTIME_3_var1_Property); }
            }
        }

        public static readonly CxvPropertyDeclaration grdTime_GridData_Property = CxvPropertyDeclaration.Register("grdTime_GridData", typeof(MMRadfrac_Paksiz_Profil_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { DataPath = "@TOPoutp", UseChildId = true, Name = "y" }, ItemType = typeof(MMRadfrac_Paksiz_Profil_ViewModel.grdTime_GridData_ItemTemplate) });
        /// <summary>
        /// Returns the row collection built by the vector declaration above; each item is a
        /// grdTime_GridData_ItemTemplate.
        /// </summary>
        public object grdTime_GridData
        {
            get { return GetValue(grdTime_GridData_Property); }
        }
    }

    #endregion
}
