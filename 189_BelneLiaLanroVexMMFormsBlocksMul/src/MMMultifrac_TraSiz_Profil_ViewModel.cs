using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;//For ViewModel

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// View model for MMMultifrac_TraSiz_Profil.xaml
    /// </summary>
    public class MMMultifrac_TraSiz_Profil_ViewModel : MMTabPageViewModel
    {
        #region .ctors
        /// <summary>
        /// The constructor does nothing; the grid rows come from the vector property, not from code
        /// here.
        /// </summary>
        public MMMultifrac_TraSiz_Profil_ViewModel()
        {
        }
        #endregion

        #region Control Wrappers
        #region DIAM3outp
        /// <summary>
        /// DependencyProperty associated with ViewModel property "DIAM3outp".
        /// </summary>
        public static readonly CxvPropertyDeclaration DIAM3outp_Property = CxvPropertyDeclaration.Register(
                "DIAM3outp",
                typeof(MMMultifrac_TraSiz_Profil_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.DIAM3.@id"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "DIAM3outp", which is associated with "DIAM3outp" ControlWrapper through variable definition in xml.
        /// </summary>
        public object DIAM3outp
        {
            get
            {
                // DIAM3 holds one child per stage; the page-level aliases and the grid index basis
                // below are written against this property's name.
                return GetValue(DIAM3outp_Property);
            }
        }
        #endregion

        #region TOToutp
        /// <summary>
        /// DependencyProperty associated with ViewModel property "TOToutp".
        /// </summary>
        public static readonly CxvPropertyDeclaration TOToutp_Property = CxvPropertyDeclaration.Register(
                "TOToutp",
                typeof(MMMultifrac_TraSiz_Profil_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.TOT_AREA.@id"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "TOToutp", which is associated with "TOToutp" ControlWrapper through variable definition in xml.
        /// </summary>
        public object TOToutp
        {
            get
            {
                // TOT_AREA is expected to have the same child ids as DIAM3, because rows are keyed
                // only by DIAM3's children.
                return GetValue(TOToutp_Property);
            }
        }
        #endregion

        #region ACToutp
        /// <summary>
        /// DependencyProperty associated with ViewModel property "ACToutp".
        /// </summary>
        public static readonly CxvPropertyDeclaration ACToutp_Property = CxvPropertyDeclaration.Register(
                "ACToutp",
                typeof(MMMultifrac_TraSiz_Profil_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.ACT_AREA.@id"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "ACToutp", which is associated with "ACToutp" ControlWrapper through variable definition in xml.
        /// </summary>
        public object ACToutp
        {
            get
            {
                // ACT_AREA is indexed by the same row id taken from DIAM3.
                return GetValue(ACToutp_Property);
            }
        }
        #endregion

        #region SIDEoutp
        /// <summary>
        /// DependencyProperty associated with ViewModel property "SIDEoutp".
        /// </summary>
        public static readonly CxvPropertyDeclaration SIDEoutp_Property = CxvPropertyDeclaration.Register(
                "SIDEoutp",
                typeof(MMMultifrac_TraSiz_Profil_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.SIDE_AREA.@id"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "SIDEoutp", which is associated with "SIDEoutp" ControlWrapper through variable definition in xml.
        /// </summary>
        public object SIDEoutp
        {
            get
            {
                // SIDE_AREA is indexed by the same row id taken from DIAM3.
                return GetValue(SIDEoutp_Property);
            }
        }
        #endregion

        #region lbtuLTIME_var1
        /// <summary>
        /// DependencyProperty associated with ViewModel property "lbtuLTIME_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuLTIME_var1",
                typeof(MMMultifrac_TraSiz_Profil_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@DIAM3outp"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "lbtuLTIME_var1", which is associated with "txtLTIME_var1" ControlWrapper through variable definition in xml.
        /// </summary>
        public object lbtuLTIME_var1
        {
            get
            {
                // This binds "@DIAM3outp" to another view model property rather than a data node,
                // so renaming DIAM3outp breaks this alias silently.
                return GetValue(lbtuLTIME_var1_Property);
            }
        }
        #endregion

        #region lbtuTtotal_var1
        /// <summary>
        /// DependencyProperty associated with ViewModel property "lbtuTtotal_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTtotal_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuTtotal_var1",
                typeof(MMMultifrac_TraSiz_Profil_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@TOToutp"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "lbtuTtotal_var1", which is associated with "txtVTIME_0_var1" ControlWrapper through variable definition in xml.
        /// </summary>
        public object lbtuTtotal_var1
        {
            get
            {
                // This is an alias of TOToutp for the column header wrapper "txtVTIME_0_var1".
                return GetValue(lbtuTtotal_var1_Property);
            }
        }
        #endregion

        #region lbtuActive_var1
        /// <summary>
        /// DependencyProperty associated with ViewModel property "lbtuActive_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuActive_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuActive_var1",
                typeof(MMMultifrac_TraSiz_Profil_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@ACToutp"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "lbtuActive_var1", which is associated with "txtVTIME_1_var1" ControlWrapper through variable definition in xml.
        /// </summary>
        public object lbtuActive_var1
        {
            get
            {
                // This is an alias of ACToutp for the column header wrapper "txtVTIME_1_var1".
                return GetValue(lbtuActive_var1_Property);
            }
        }
        #endregion

        #region lbtuVTIME_var1
        /// <summary>
        /// DependencyProperty associated with ViewModel property "lbtuVTIME_var1".
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuVTIME_var1",
                typeof(MMMultifrac_TraSiz_Profil_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@SIDEoutp"
                }
        );

        /// <summary>
        /// Value provider for ViewModel property "lbtuVTIME_var1", which is associated with "txtVTIME_2_var1" ControlWrapper through variable definition in xml.
        /// </summary>
        public object lbtuVTIME_var1
        {
            get
            {
                // Despite its name, this is an alias of SIDEoutp for the "txtVTIME_2_var1"
                // wrapper.
                return GetValue(lbtuVTIME_var1_Property);
            }
        }
        #endregion

        #region grdTime_GridData           
        /// <summary>
        /// DependencyProperty associated with ViewModel property "grdTime_GridData".
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTime_GridData_Property = CxvPropertyDeclaration.Register(
            "grdTime_GridData",
            typeof(MMMultifrac_TraSiz_Profil_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdTime_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@DIAM3outp",
                    UseChildId = true,
                },
            }
        );

        /// <summary>
        /// Value provider for ViewModel property "grdTime_GridData", which is associated with multiple ControlWrappers through vector property definition.
        /// </summary>
        public object grdTime_GridData
        {
            get
            {
                // There is one row per child of DIAM3outp, with "y" set to each child's id rather
                // than its position, so an empty DIAM3 gives an empty grid. Example: children with
                // ids 1 to 12 give 12 rows with y = 1..12.
                return GetValue(grdTime_GridData_Property);
            }
        }
        #endregion


        #region CLASS grdTime_GridData_ItemTemplate
        /// <summary>
        /// Class for providing transient data for each item rendered in "grdTime_GridData" vector wrapper.
        /// </summary>
        public class grdTime_GridData_ItemTemplate : MMViewModel
        {
            #region .ctors
            public grdTime_GridData_ItemTemplate()
            {
            }
            #endregion

            #region txtVTIME_3_var1
            /// <summary>
            /// DependencyProperty associated with ViewModel property "txtVTIME_3_var1".
            /// </summary> 
            public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register(
                    "txtVTIME_3_var1",
                    typeof(grdTime_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.DynamicString,
                        DataPath = "@DIAM3outp.@y",
                        DisplayedCase = CxsDisplayedCase.Lower_Case,
                    }
            );

            /// <summary>
            /// Value provider for ViewModel property "txtVTIME_3_var1", which is associated with ControlWrapper "txtVTIME_3_var1" through attribute "Variable".
            /// </summary>
            public object txtVTIME_3_var1
            {
                get
                {
                    // This is the row label, which uses the DIAM3 child at y as a lower-cased
                    // dynamic string.
                    return GetValue(txtVTIME_3_var1_Property);
                }
            }
            #endregion

            #region txtLTIME_var1
            /// <summary>
            /// DependencyProperty associated with ViewModel property "txtLTIME_var1".
            /// </summary> 
            public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register(
                    "txtLTIME_var1",
                    typeof(grdTime_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@DIAM3outp.@y"
                    }
            );

            /// <summary>
            /// Value provider for ViewModel property "txtLTIME_var1", which is associated with ControlWrapper "txtLTIME_var1" through attribute "Variable".
            /// </summary>
            public object txtLTIME_var1
            {
                get
                {
                    // This is the diameter value for the stage at y.
                    return GetValue(txtLTIME_var1_Property);
                }
            }
            #endregion

            #region txtVTIME_0_var1
            /// <summary>
            /// DependencyProperty associated with ViewModel property "txtVTIME_0_var1".
            /// </summary> 
            public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register(
                    "txtVTIME_0_var1",
                    typeof(grdTime_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@TOToutp.@y"
                    }
            );

            /// <summary>
            /// Value provider for ViewModel property "txtVTIME_0_var1", which is associated with ControlWrapper "txtVTIME_0_var1" through attribute "Variable".
            /// </summary>
            public object txtVTIME_0_var1
            {
                get
                {
                    // This is the total area for the same y; it comes out empty if TOT_AREA lacks
                    // that child id.
                    return GetValue(txtVTIME_0_var1_Property);
                }
            }
            #endregion

            #region txtVTIME_1_var1
            /// <summary>
            /// DependencyProperty associated with ViewModel property "txtVTIME_1_var1".
            /// </summary> 
            public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register(
                    "txtVTIME_1_var1",
                    typeof(grdTime_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@ACToutp.@y"
                    }
            );

            /// <summary>
            /// Value provider for ViewModel property "txtVTIME_1_var1", which is associated with ControlWrapper "txtVTIME_1_var1" through attribute "Variable".
            /// </summary>
            public object txtVTIME_1_var1
            {
                get
                {
                    // This is the active area for the same y.
                    return GetValue(txtVTIME_1_var1_Property);
                }
            }
            #endregion

            #region txtVTIME_2_var1
            /// <summary>
            /// DependencyProperty associated with ViewModel property "txtVTIME_2_var1".
            /// </summary> 
            public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register(
                    "txtVTIME_2_var1",
                    typeof(grdTime_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@SIDEoutp.@y"
                    }
            );

            /// <summary>
            /// Value provider for ViewModel property "txtVTIME_2_var1", which is associated with ControlWrapper "txtVTIME_2_var1" through attribute "Variable".
            /// </summary>
            public object txtVTIME_2_var1
            {
                get
                {
                    // This is the side area for the same y.
                    return GetValue(txtVTIME_2_var1_Property);
                }
            }
            #endregion

        }
        #endregion

        #endregion

        
    }
}
