/*
 * Declares a view model whose whole state is a set of static property declarations registered
 * against this type with CxvPropertyDeclaration.Register. Twenty-three variable declarations each
 * map a name to a DataPath string: twenty-one under "@main.CC Nodes" and two under "@main.Output".
 * Five tab declarations then group those variables into complete, accessible and entered lists,
 * naming each one by an "@" plus its registered name. Every one of the twenty-three variables
 * appears in at least one tab list. Every public property is read-only and returns GetValue for
 * its own declaration, so values come only from the base class and the registered paths; this
 * class assigns none of them.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// A view model with no instance fields and no logic of its own. Everything it exposes comes
    /// from the static declarations below, read through the inherited GetValue.
    /// </summary>
    public class MMPetrofrac_SpcVry_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration SHSPCSSHEET_Property = CxvPropertyDeclaration.Register("SHSPCSSHEET", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.SHSPCSSHEET.@id",
                                    });

        /// <summary>
        /// There is no setter, and the value is typed object, so callers must cast it themselves.
        /// The other variable properties below share this shape.
        /// </summary>
        public object SHSPCSSHEET
        {
          get { return GetValue(SHSPCSSHEET_Property); }
        }
        /// <summary>
        /// Referenced only from tab1's EnteredDataPaths, one of only two variables that any tab
        /// lists as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTSPCCOMP_Property = CxvPropertyDeclaration.Register("UENTSPCCOMP", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.UENTSPCCOMP.@id",
                                    });

        public object UENTSPCCOMP
        {
          get { return GetValue(UENTSPCCOMP_Property); }
        }
        /// <summary>
        /// The other entered variable, referenced only from tab2's EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTSPCSTRM_Property = CxvPropertyDeclaration.Register("UENTSPCSTRM", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.UENTSPCSTRM.@id",
                                    });

        public object UENTSPCSTRM
        {
          get { return GetValue(UENTSPCSTRM_Property); }
        }
        /// <summary>
        /// VARY1 to VARY9 and VARY0 are ten declarations of the same shape that differ only in
        /// name. All ten are listed in tab3's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration VARY1_Property = CxvPropertyDeclaration.Register("VARY1", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY1.@id",
                                    });

        public object VARY1
        {
          get { return GetValue(VARY1_Property); }
        }
        /// <summary>
        /// Same pattern as VARY1. Only tab3 refers to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration VARY2_Property = CxvPropertyDeclaration.Register("VARY2", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY2.@id",
                                    });

        public object VARY2
        {
          get { return GetValue(VARY2_Property); }
        }
        /// <summary>
        /// Same pattern as VARY1. Only tab3 refers to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration VARY3_Property = CxvPropertyDeclaration.Register("VARY3", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY3.@id",
                                    });

        public object VARY3
        {
          get { return GetValue(VARY3_Property); }
        }
        public static readonly CxvPropertyDeclaration VARY4_Property = CxvPropertyDeclaration.Register("VARY4", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY4.@id",
                                    });

        public object VARY4
        {
          get { return GetValue(VARY4_Property); }
        }
        public static readonly CxvPropertyDeclaration VARY5_Property = CxvPropertyDeclaration.Register("VARY5", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY5.@id",
                                    });

        public object VARY5
        {
          get { return GetValue(VARY5_Property); }
        }
        /// <summary>
        /// Same pattern as VARY1. Only tab3 refers to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration VARY6_Property = CxvPropertyDeclaration.Register("VARY6", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY6.@id",
                                    });

        public object VARY6
        {
          get { return GetValue(VARY6_Property); }
        }
        public static readonly CxvPropertyDeclaration VARY7_Property = CxvPropertyDeclaration.Register("VARY7", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY7.@id",
                                    });

        public object VARY7
        {
          get { return GetValue(VARY7_Property); }
        }
        public static readonly CxvPropertyDeclaration VARY8_Property = CxvPropertyDeclaration.Register("VARY8", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY8.@id",
                                    });

        public object VARY8
        {
          get { return GetValue(VARY8_Property); }
        }
        public static readonly CxvPropertyDeclaration VARY9_Property = CxvPropertyDeclaration.Register("VARY9", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY9.@id",
                                    });

        public object VARY9
        {
          get { return GetValue(VARY9_Property); }
        }
        /// <summary>
        /// VARY0 is registered after VARY9 here, but tab3 lists it before VARY1. The two orders
        /// differ, and nothing in this class depends on either order.
        /// </summary>
        public static readonly CxvPropertyDeclaration VARY0_Property = CxvPropertyDeclaration.Register("VARY0", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.VARY0.@id",
                                    });

        public object VARY0
        {
          get { return GetValue(VARY0_Property); }
        }
        /// <summary>
        /// SPEC2 and SPEC3 are referenced only from tab0's complete list, alongside NDSPCSPECS.
        /// </summary>
        public static readonly CxvPropertyDeclaration SPEC2_Property = CxvPropertyDeclaration.Register("SPEC2", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.SPEC2.@id",
                                    });

        public object SPEC2
        {
          get { return GetValue(SPEC2_Property); }
        }
        public static readonly CxvPropertyDeclaration SPEC3_Property = CxvPropertyDeclaration.Register("SPEC3", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.SPEC3.@id",
                                    });

        public object SPEC3
        {
          get { return GetValue(SPEC3_Property); }
        }
        /// <summary>
        /// The first entry in tab0's complete list.
        /// </summary>
        public static readonly CxvPropertyDeclaration NDSPCSPECS_Property = CxvPropertyDeclaration.Register("NDSPCSPECS", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.NDSPCSPECS.@id",
                                    });

        public object NDSPCSPECS
        {
          get { return GetValue(NDSPCSPECS_Property); }
        }
        /// <summary>
        /// The first entry in tab3's complete list, ahead of the ten VARY names.
        /// </summary>
        public static readonly CxvPropertyDeclaration NDSPCVARY_Property = CxvPropertyDeclaration.Register("NDSPCVARY", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.NDSPCVARY.@id",
                                    });

        public object NDSPCVARY
        {
          get { return GetValue(NDSPCVARY_Property); }
        }
        /// <summary>
        /// Listed as accessible in tab1, next to THEMEFF6.
        /// </summary>
        public static readonly CxvPropertyDeclaration SHSPCCOMPS_Property = CxvPropertyDeclaration.Register("SHSPCCOMPS", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.SHSPCCOMPS.@id",
                                    });

        public object SHSPCCOMPS
        {
          get { return GetValue(SHSPCCOMPS_Property); }
        }
        /// <summary>
        /// The only complete entry for tab2.
        /// </summary>
        public static readonly CxvPropertyDeclaration NDSPCSTRM_Property = CxvPropertyDeclaration.Register("NDSPCSTRM", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.NDSPCSTRM.@id",
                                    });

        public object NDSPCSTRM
        {
          get { return GetValue(NDSPCSTRM_Property); }
        }
        /// <summary>
        /// The only complete entry for tab1.
        /// </summary>
        public static readonly CxvPropertyDeclaration NDSPCCOMPS_Property = CxvPropertyDeclaration.Register("NDSPCCOMPS", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.NDSPCCOMPS.@id",
                                    });

        public object NDSPCCOMPS
        {
          get { return GetValue(NDSPCCOMPS_Property); }
        }
        public static readonly CxvPropertyDeclaration VAR_VAL_Property = CxvPropertyDeclaration.Register("VAR_VAL", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.Output.VAR_VAL.@id",
                                    });

        public object VAR_VAL
        {
          get { return GetValue(VAR_VAL_Property); }
        }
        public static readonly CxvPropertyDeclaration SPEC_Property = CxvPropertyDeclaration.Register("SPEC", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.Output.SPEC.@id",
                                    });

        public object SPEC
        {
          get { return GetValue(SPEC_Property); }
        }
        public static readonly CxvPropertyDeclaration THEMEFF6_Property = CxvPropertyDeclaration.Register("THEMEFF6", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvVariableProperty()
                                    {
                                        DataPath = "@main.CC Nodes.THEMEFF6",
                                    });

        public object THEMEFF6
        {
          get { return GetValue(THEMEFF6_Property); }
        }
        /// <summary>
        /// Static fields initialize in textual order, so each tab declaration is registered after
        /// all the variables it names. Each entry is "@" plus a registered name from this class.
        /// tab0 has three complete entries and one accessible entry, and no entered list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvTabItemProperty()
                         {
                             CompleteDataPaths =
                             {
                                 "@NDSPCSPECS",
                                 "@SPEC2",
                                 "@SPEC3",
                             },
                             AccessibleDataPaths =
                             {
                                 "@THEMEFF6",
                             }
                         });

        /// <summary>
        /// Read-only like the variable properties; it returns the value registered under tab0_var.
        /// </summary>
        public object tab0_var
        {
          get { return GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// The only tab that fills all three lists. It uses one complete entry, two accessible
        /// entries (SHSPCCOMPS and THEMEFF6) and one entered entry (UENTSPCCOMP).
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvTabItemProperty()
                         {
                             CompleteDataPaths =
                             {
                                 "@NDSPCCOMPS",
                             },
                             AccessibleDataPaths =
                             {
                                 "@SHSPCCOMPS",
                                 "@THEMEFF6",
                             },
                             EnteredDataPaths =
                             {
                                 "@UENTSPCCOMP",
                             }
                         });

        public object tab1_var
        {
          get { return GetValue(tab1_var_Property); }
        }
        /// <summary>
        /// It has the same three-list shape as tab1, but uses its own names and does not include
        /// THEMEFF6.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvTabItemProperty()
                         {
                             CompleteDataPaths =
                             {
                                 "@NDSPCSTRM",
                             },
                             AccessibleDataPaths =
                             {
                                 "@SHSPCSSHEET",
                             },
                             EnteredDataPaths =
                             {
                                 "@UENTSPCSTRM",
                             }
                         });

        public object tab2_var
        {
          get { return GetValue(tab2_var_Property); }
        }
        /// <summary>
        /// This tab has the largest complete list, with eleven entries: NDSPCVARY and then VARY0 to
        /// VARY9. THEMEFF6 is its only accessible entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvTabItemProperty()
                         {
                             CompleteDataPaths =
                             {
                                 "@NDSPCVARY",
                                 "@VARY0",
                                 "@VARY1",
                                 "@VARY2",
                                 "@VARY3",
                                 "@VARY4",
                                 "@VARY5",
                                 "@VARY6",
                                 "@VARY7",
                                 "@VARY8",
                                 "@VARY9",
                             },
                             AccessibleDataPaths =
                             {
                                 "@THEMEFF6",
                             }
                         });

        public object tab3_var
        {
          get { return GetValue(tab3_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPetrofrac_SpcVry_ViewModel), new CxvTabItemProperty()
                         {
                             AccessibleDataPaths =
                             {
                                 "@SPEC",
                                 "@VAR_VAL",
                             }
                         });

        public object tab4_var
        {
          get { return GetValue(tab4_var_Property); }
        }
        /// <summary>
        /// The constructor does nothing, because all declarations are static and are set up once
        /// for the type, not once per instance.
        /// </summary>
        public MMPetrofrac_SpcVry_ViewModel()
        {
        }
    }
}
