/*
 * Declares the view model for a tab page: twelve variable properties, each bound by a DataPath
 * under "@main.CC Nodes", and six tab items whose complete, accessible and entered lists are
 * "@name" references to those variables. Every declaration is registered once, statically, against
 * this type. Each public property only reads its value back through GetValue, so nothing here
 * writes data. Tabs 0 and 1 share the sht01 variable in their accessible lists, and tabs 2 to 5
 * share sht234.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
    /// <summary>
    /// Adds no constructor or instance fields; all values come from the inherited GetValue using
    /// the static declarations below.
    /// </summary>
    public class MMFlash2_Dynam_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The first argument is the name the tab items refer to with an "@" prefix. Renaming
        /// "ucsh2" therefore means updating tab2_var's EnteredDataPaths as well, or that reference
        /// no longer matches a registered name.
        /// </summary>
        public static readonly CxvPropertyDeclaration ucsh2_Property = CxvPropertyDeclaration.Register(
            "ucsh2",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH2"
            });

        public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register(
            "ucsh0",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH0"
            });

        public static readonly CxvPropertyDeclaration ucsh1_Property = CxvPropertyDeclaration.Register(
            "ucsh1",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH1"
            });

        public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register(
            "dyncsh0",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNCSH0"
            });

        /// <summary>
        /// Paired with dynsh1 in tab1_var's CompleteDataPaths; both names must stay registered for
        /// that list to resolve.
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh1_Property = CxvPropertyDeclaration.Register(
            "dyncsh1",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNCSH1"
            });

        /// <summary>
        /// Second entry of tab1_var's CompleteDataPaths; no other tab refers to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration dynsh1_Property = CxvPropertyDeclaration.Register(
            "dynsh1",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNSH1"
            });

        public static readonly CxvPropertyDeclaration ucsh3_Property = CxvPropertyDeclaration.Register(
            "ucsh3",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH3"
            });

        public static readonly CxvPropertyDeclaration dyncsh3_Property = CxvPropertyDeclaration.Register(
            "dyncsh3",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNCSH3"
            });

        /// <summary>
        /// Shared by tab0_var and tab1_var in their AccessibleDataPaths. Changing its DataPath
        /// affects both tabs at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration sht01_Property = CxvPropertyDeclaration.Register(
            "sht01",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SHT01"
            });

        /// <summary>
        /// Shared by tab2_var through tab5_var in their AccessibleDataPaths. Changing its DataPath
        /// moves the source for all four tabs together.
        /// </summary>
        public static readonly CxvPropertyDeclaration sht234_Property = CxvPropertyDeclaration.Register(
            "sht234",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SHT234"
            });

        public static readonly CxvPropertyDeclaration ucsh4_Property = CxvPropertyDeclaration.Register(
            "ucsh4",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH4"
            });

        public static readonly CxvPropertyDeclaration ucsh5_Property = CxvPropertyDeclaration.Register(
            "ucsh5",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH5"
            });

        /// <summary>
        /// Each list holds references to the variables declared above, not raw data paths. Here the
        /// complete list follows dyncsh0, the accessible list sht01 and the entered list ucsh0.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@dyncsh0"
                },
                AccessibleDataPaths =
                {
                    "@sht01"
                },
                EnteredDataPaths =
                {
                    "@ucsh0"
                }
            });

        /// <summary>
        /// The only tab here whose CompleteDataPaths has two entries, dyncsh1 and dynsh1; every
        /// other list in these six tabs has exactly one entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@dyncsh1",
                    "@dynsh1"
                },
                AccessibleDataPaths =
                {
                    "@sht01"
                },
                EnteredDataPaths =
                {
                    "@ucsh1"
                }
            });

        /// <summary>
        /// Declares no CompleteDataPaths, like tab4_var and tab5_var; only the accessible and
        /// entered lists are given.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@sht234"
                },
                EnteredDataPaths =
                {
                    "@ucsh2"
                }
            });

        /// <summary>
        /// Of tabs 2 to 5, the only one with a complete list; it follows dyncsh3.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@dyncsh3"
                },
                AccessibleDataPaths =
                {
                    "@sht234"
                },
                EnteredDataPaths =
                {
                    "@ucsh3"
                }
            });

        /// <summary>
        /// Same shape as tab2_var and tab5_var: sht234 for the accessible list, ucsh4 for the
        /// entered list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@sht234"
                },
                EnteredDataPaths =
                {
                    "@ucsh4"
                }
            });

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
            "tab5_var",
            typeof (MMFlash2_Dynam_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths =
                {
                    "@sht234"
                },
                EnteredDataPaths =
                {
                    "@ucsh5"
                }
            });

        /// <summary>
        /// Read-only; returns whatever GetValue yields for the matching declaration, typed as
        /// object. The same pattern repeats for every property below, each paired with the
        /// declaration of the same name plus "_Property".
        /// </summary>
        public object ucsh2
        {
            get
            {
                return GetValue(ucsh2_Property);
            }
        }

        public object ucsh0
        {
            get
            {
                return GetValue(ucsh0_Property);
            }
        }

        public object ucsh1
        {
            get
            {
                return GetValue(ucsh1_Property);
            }
        }

        public object dyncsh0
        {
            get
            {
                return GetValue(dyncsh0_Property);
            }
        }

        public object dyncsh1
        {
            get
            {
                return GetValue(dyncsh1_Property);
            }
        }

        public object dynsh1
        {
            get
            {
                return GetValue(dynsh1_Property);
            }
        }

        public object ucsh3
        {
            get
            {
                return GetValue(ucsh3_Property);
            }
        }

        public object dyncsh3
        {
            get
            {
                return GetValue(dyncsh3_Property);
            }
        }

        public object sht01
        {
            get
            {
                return GetValue(sht01_Property);
            }
        }

        public object sht234
        {
            get
            {
                return GetValue(sht234_Property);
            }
        }

        public object ucsh4
        {
            get
            {
                return GetValue(ucsh4_Property);
            }
        }

        public object ucsh5
        {
            get
            {
                return GetValue(ucsh5_Property);
            }
        }

        /// <summary>
        /// Read the same way as the variables. The value comes from the CxvTabItemProperty
        /// declaration rather than from a data path of its own.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }

        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }

        public object tab5_var
        {
            get
            {
                return GetValue(tab5_var_Property);
            }
        }
    }
}
