/*
 * Exposes read-only values for two item-template view models nested in
 * MMPetrofrac_Profil_Hydrau_ViewModel. Each property getter passes a static CxvPropertyDeclaration
 * to GetValue on the current row object. In grdExthyd_GridData_ItemTemplate, each declaration is
 * registered in a static initializer with a CxvVariableProperty whose DataPath names the source of
 * the value, mostly under "@main.Output". The declarations are shared by all rows of a type, while
 * the GetValue call is made on each row instance. The partial grdHydraulics_GridData_ItemTemplate
 * follows the same getter pattern, reading txtOne_0_var1_Property and its siblings through
 * GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Runtime.CompilerServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    
    public partial class MMPetrofrac_Profil_Hydrau_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Row view model whose static fields register one CxvPropertyDeclaration per exposed
        /// value, 27 in all. Register receives the nameof of the matching property and this type as
        /// owner. Because of nameof, the registered name stays in step with the property when it is
        /// renamed by refactoring. The fields are static readonly, so they are created once when
        /// the type is initialized, in declaration order, and then reused by every row.
        /// </summary>
        public class grdExthyd_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// This class never reads the DataPath string itself; the CxvVariableProperty passed to
            /// Register carries it. The getter txtExtOne_0_var1 only hands this declaration back to
            /// GetValue. Editing a path here therefore changes what the matching property returns
            /// without any change to its getter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExtOne_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtOne_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_TL2.@y"
            });

            /// <summary>
            /// The numeric word in each field name does not follow declaration order. Two is
            /// followed by Twentysix, then Twentyfour and Twentythree, and words such as Twentyfive
            /// and Twentytwo have no declaration at all. To match a field to its path, read the
            /// initializer rather than counting.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExtTwo_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtTwo_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_TVTO2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtTwentysix_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtTwentysix_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_QR2.@y"
            });

            /// <summary>
            /// HYD_STENTO2 and HYD_STEN2 below differ only by the TO segment. The same pairing
            /// recurs for MUL, RHOL, MWL, LVF and LMF. In each pair the two declarations sit next
            /// to each other with the TO form first.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExtTwentyfour_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtTwentyfour_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_STENTO2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtTwentythree_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtTwentythree_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_STEN2.@y"
            });

            /// <summary>
            /// HYD_MUVFR2 has no plain HYD_MUV2 partner declared in this class, unlike the FR pairs
            /// further down.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExtTwentyone_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtTwentyone_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_MUVFR2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtTwenty_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtTwenty_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_MULTO2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtNineteen_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtNineteen_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_MUL2.@y"
            });

            /// <summary>
            /// HYD_RHOV2 and HYD_RHOVFR2 below differ only by the FR segment. MWV, VVF and VMF form
            /// the same kind of pair. In those pairs the plain form comes first, which is the
            /// reverse of the TO pairs.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExtEighteen_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtEighteen_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_RHOV2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtSeventeen_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtSeventeen_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_RHOVFR2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtSixteen_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtSixteen_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_RHOLTO2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtFifteen_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtFifteen_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_RHOL2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtFourteen_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtFourteen_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_MWV2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtThirteen_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtThirteen_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_MWVFR2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtTwelve_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtTwelve_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_MWLTO2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtEleven_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtEleven_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_MWL2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtTen_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtTen_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_VVF2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtNine_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtNine_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_VVFFR2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtEight_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtEight_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_LVFTO2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtSeven_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtSeven_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_LVF2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtSix_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtSix_0_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_VMF2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtFive_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtFive_1_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_VMFFR2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtFour_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtFour_1_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_LMFTO2.@y"
            });

            public static readonly CxvPropertyDeclaration txtExtThree_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtExtThree_1_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.HYD_LMF2.@y"
            });

            public static readonly CxvPropertyDeclaration ViscosityVaporToText_Property = CxvPropertyDeclaration.Register(nameof(ViscosityVaporToText), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@ViscosityVaporToUnit.@y"
            });

            public static readonly CxvPropertyDeclaration ReducedVaporText_Property = CxvPropertyDeclaration.Register(nameof(ReducedVaporText), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@ReducedVaporUnit.@y"
            });

            public static readonly CxvPropertyDeclaration txtTargStg_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtTargStg_1_var1), typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.AttributeComment,
                DataPath = "@EXTIDX.@y",
                DisplayedCase = CxsDisplayedCase.FortranCase
            });
            
            /// <summary>
            /// There is no setter, so the value cannot be assigned through this property. It
            /// changes only through what GetValue returns for the declaration. The object return
            /// type leaves formatting and conversion to whatever consumes the property.
            /// </summary>
            public object txtExtOne_0_var1
            {
                get
                {
                    // The field is qualified with the class name because it is static and shared
                    // by every row instance. GetValue is called on this row, so the row object and
                    // the shared declaration are the two inputs to each lookup.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtOne_0_var1_Property);
                }
            }

            public object txtExtTwo_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtTwo_0_var1_Property);
                }
            }

            public object txtExtTwentysix_0_var1
            {
                get
                {
                    // Reads HYD_QR2 through txtExtTwentysix_0_var1_Property. This is a case where
                    // the name's number does not match its position among the getters.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtTwentysix_0_var1_Property);
                }
            }

            public object txtExtTwentyfour_0_var1
            {
                get
                {
                    // Reads HYD_STENTO2, the TO member of the STEN pair; the next getter reads
                    // HYD_STEN2.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtTwentyfour_0_var1_Property);
                }
            }

            public object txtExtTwentythree_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtTwentythree_0_var1_Property);
                }
            }

            public object txtExtTwentyone_0_var1
            {
                get
                {
                    // Reads HYD_MUVFR2, the FR path that has no plain counterpart in this class.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtTwentyone_0_var1_Property);
                }
            }

            public object txtExtTwenty_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtTwenty_0_var1_Property);
                }
            }

            public object txtExtNineteen_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtNineteen_0_var1_Property);
                }
            }

            public object txtExtEighteen_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtEighteen_0_var1_Property);
                }
            }

            public object txtExtSeventeen_0_var1
            {
                get
                {
                    // Reads HYD_RHOVFR2. Seventeen and Eighteen together cover both members of the
                    // RHOV pair.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtSeventeen_0_var1_Property);
                }
            }

            public object txtExtSixteen_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtSixteen_0_var1_Property);
                }
            }

            public object txtExtFifteen_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtFifteen_0_var1_Property);
                }
            }

            public object txtExtFourteen_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtFourteen_0_var1_Property);
                }
            }

            public object txtExtThirteen_0_var1
            {
                get
                {
                    // Reads HYD_MWVFR2. Its plain partner HYD_MWV2 is read by
                    // txtExtFourteen_0_var1.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtThirteen_0_var1_Property);
                }
            }

            public object txtExtTwelve_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtTwelve_0_var1_Property);
                }
            }

            public object txtExtEleven_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtEleven_0_var1_Property);
                }
            }

            public object txtExtTen_0_var1
            {
                get
                {
                    // Reads HYD_VVF2. The FR form, HYD_VVFFR2, is read by txtExtNine_0_var1 just
                    // below.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtTen_0_var1_Property);
                }
            }

            public object txtExtNine_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtNine_0_var1_Property);
                }
            }

            public object txtExtEight_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtEight_0_var1_Property);
                }
            }

            public object txtExtSeven_0_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtSeven_0_var1_Property);
                }
            }

            public object txtExtSix_0_var1
            {
                get
                {
                    // Reads HYD_VMF2, the last _0 getter; the getters that follow use the _1
                    // suffix.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtSix_0_var1_Property);
                }
            }

            public object txtExtFive_1_var1
            {
                get
                {
                    // Reads HYD_VMFFR2 despite the Five_1 name. The number in the name again does
                    // not line up with the DataPath order.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtFive_1_var1_Property);
                }
            }

            public object txtExtFour_1_var1
            {
                get
                {
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtFour_1_var1_Property);
                }
            }

            public object txtExtThree_1_var1
            {
                get
                {
                    // Reads HYD_LMF2, the plain half of the LMF pair whose TO half is
                    // txtExtFour_1_var1.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtExtThree_1_var1_Property);
                }
            }

            public object ViscosityVaporToText
            {
                get
                {
                    // Returns the value rooted at @ViscosityVaporToUnit rather than anything under
                    // @main.Output.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.ViscosityVaporToText_Property);
                }
            }

            public object ReducedVaporText
            {
                get
                {
                    // Returns the value rooted at @ReducedVaporUnit, the second of the two getters
                    // that read outside @main.Output.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.ReducedVaporText_Property);
                }
            }
            
            public object txtTargStg_1_var1
            {
                get
                {
                    // Returns the AttributeComment of @EXTIDX, cased as FortranCase, as set on its
                    // declaration. The getter itself does nothing different from its siblings.
                    return this.GetValue(grdExthyd_GridData_ItemTemplate.txtTargStg_1_var1_Property);
                }
            }
        }

        public partial class grdHydraulics_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Each getter in this class pairs a property with the field of the same name plus
            /// _Property, qualified with this class, as in the row type above. To find where a
            /// value comes from, look up the DataPath on that txt…_Property declaration.
            /// </summary>
            public object txtOne_0_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtOne_0_var1_Property);
                }
            }

            public object txtTwo_0_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtTwo_0_var1_Property);
                }
            }

            public object txtThree_1_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtThree_1_var1_Property);
                }
            }

            public object txtFour_1_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtFour_1_var1_Property);
                }
            }

            public object txtFive_1_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtFive_1_var1_Property);
                }
            }

            /// <summary>
            /// Six_1 is the last of the ascending run that begins at One_0. The names then restart
            /// at Ten_0.
            /// </summary>
            public object txtSix_1_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtSix_1_var1_Property);
                }
            }

            /// <summary>
            /// From here the getters run from Ten_0 down to Seven_0, so find them by name rather
            /// than by number.
            /// </summary>
            public object txtTen_0_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtTen_0_var1_Property);
                }
            }

            public object txtNine_0_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtNine_0_var1_Property);
                }
            }

            public object txtEight_0_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtEight_0_var1_Property);
                }
            }

            public object txtSeven_0_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtSeven_0_var1_Property);
                }
            }

            /// <summary>
            /// Thirteen appears with four suffixes, _1 through _4. Each is a separate property
            /// reading its own declaration; they share only the name prefix.
            /// </summary>
            public object txtThirteen_1_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtThirteen_1_var1_Property);
                }
            }

            public object txtTwelve_1_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtTwelve_1_var1_Property);
                }
            }

            /// <summary>
            /// Completes a second descending run, Thirteen_1, Twelve_1, Eleven_1. The remaining
            /// Thirteen variants follow.
            /// </summary>
            public object txtEleven_1_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtEleven_1_var1_Property);
                }
            }

            public object txtThirteen_2_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtThirteen_2_var1_Property);
                }
            }

            public object txtThirteen_3_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtThirteen_3_var1_Property);
                }
            }

            public object txtThirteen_4_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtThirteen_4_var1_Property);
                }
            }

            /// <summary>
            /// txtB_TEMP1_2_var1 departs from the numbered-word naming. It still uses the same
            /// GetValue call on its own declaration.
            /// </summary>
            public object txtB_TEMP1_2_var1
            {
                get
                {
                    return this.GetValue(grdHydraulics_GridData_ItemTemplate.txtB_TEMP1_2_var1_Property);
                }
            }
        }
    }
}
