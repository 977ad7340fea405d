/*
 * Binds the controls of an equation input tab page to two parallel sets of entries under
 * @main.Input, one for mole equations keyed by the moleqno parameter and one for mass equations
 * keyed by maseqno. Each set has a count field, an equation selector, a parameter property that
 * holds the selected equation, a right-hand-side field, and a grid of terms. The selector's
 * SelectedItemBinding points at the parameter property's Value, so the chosen equation fills the
 * @moleqno or @maseqno segment of the other paths. Each grid row template resolves its paths with
 * both the equation parameter and a row name. The page class at the end ties this view model to
 * the XAML page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    /// <summary>
    /// Every public property here is a read-only wrapper that returns GetValue on a static
    /// declaration, and each declaration is registered under the same name string as its property
    /// with this class as owner.
    /// </summary>
    public class MMBalanc_Input_Equati_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Exposes the NMOLE input through the declaration below; no setter is defined, so any
        /// writes go through the registered property machinery rather than this wrapper.
        /// </summary>
        public object txtNmole_var1
        {
            get
            {
                return GetValue(txtNmole_var1_Property);
            }
        }

        /// <summary>
        /// The path has no parameter segment, so this value is one for the whole block, unlike the
        /// per-equation values further down.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtNmole_var1_Property = CxvPropertyDeclaration.Register(
            "txtNmole_var1",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.NMOLE" });

        /// <summary>
        /// The paths here and in its item template all use moleqno and _mole_row, so this grid
        /// shows mole equation terms even though its name says Mass.
        /// </summary>
        public object grdMassEqn_GridData
        {
            get
            {
                return GetValue(grdMassEqn_GridData_Property);
            }
        }

        /// <summary>
        /// The row count comes from the children of ME_SID at the selected mole equation. Each
        /// row's index is published under the name _mole_row, which the item template paths use.
        /// For example, if ME_SID at equation 2 has three children, the grid has three rows, and
        /// each row reads COEF.2.&lt;row&gt; and the other per-row values.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdMassEqn_GridData_Property = CxvPropertyDeclaration.Register(
            "grdMassEqn_GridData",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdMassEqn_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "_mole_row", UseChildId = true, DataPath = "@main.Input.ME_SID.@moleqno" },
                IsEnabledCondition = new CxvLogicalTest { Parameter = "moleqno", Operator = CxvLogicalOperator.NotEqual }
            });

        /// <summary>
        /// Holds the right-hand side of the currently selected mole equation.
        /// </summary>
        public object _lbtuRHSMole_mole_rhs
        {
            get
            {
                return GetValue(_lbtuRHSMole_mole_rhs_Property);
            }
        }

        /// <summary>
        /// Resolves against MOLERHS at whatever equation moleqno currently holds. It uses the same
        /// enabling test as the mole grid, so the two are enabled or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuRHSMole_mole_rhs_Property = CxvPropertyDeclaration.Register(
            "_lbtuRHSMole_mole_rhs",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MOLERHS.@moleqno",
                IsEnabledCondition = new CxvLogicalTest { Parameter = "moleqno", Operator = CxvLogicalOperator.NotEqual }
            });

        /// <summary>
        /// Holds the selected mole equation number that the selector writes through
        /// SelectedItemBinding.
        /// </summary>
        public object mnbEqnMole_var2
        {
            get
            {
                return GetValue(mnbEqnMole_var2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration mnbEqnMole_var2_Property = CxvPropertyDeclaration.Register(
            "mnbEqnMole_var2",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvParameterProperty { Parameter = "moleqno" });

        /// <summary>
        /// Selector over the existing mole equations. It lists entries under MOLERHS and lets the
        /// user add a new one.
        /// </summary>
        public object mnbEqnMole_var1
        {
            get
            {
                return GetValue(mnbEqnMole_var1_Property);
            }
        }

        /// <summary>
        /// CreateNewPrompt and its resource key supply the label shown when a new equation number
        /// is requested. The selected item goes to mnbEqnMole_var2.Value, which changes moleqno for
        /// the other mole paths. CompletePaths names the entries that the collection property uses
        /// for its items.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbEqnMole_var1_Property = CxvPropertyDeclaration.Register(
            "mnbEqnMole_var1",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.MOLERHS",
                CompletePaths =
                {
                    "MOLE1",
                    "MOLE2",
                    "MOLE3"
                },
                CreateNewPrompt = "Eqn no.:",
                CreateNewPromptResourceKey = "MMBalanc_Input_Equati_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Eqn_no__",
                SelectedItemBinding = "mnbEqnMole_var2.Value"
            });

        /// <summary>
        /// Exposes the NMASS input, the mass counterpart of txtNmole_var1.
        /// </summary>
        public object txtNmass_var1
        {
            get
            {
                return GetValue(txtNmass_var1_Property);
            }
        }

        /// <summary>
        /// Like NMOLE, this path has no parameter segment, so one value serves all mass equations.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtNmass_var1_Property = CxvPropertyDeclaration.Register(
            "txtNmass_var1",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.NMASS" });

        /// <summary>
        /// The paths here and in its item template all use maseqno and _mass_row, so this grid
        /// shows mass equation terms even though its name says Mole.
        /// </summary>
        public object grdMoleEqn_GridData
        {
            get
            {
                return GetValue(grdMoleEqn_GridData_Property);
            }
        }

        /// <summary>
        /// The row count comes from the children of MA_SID at the selected mass equation, and each
        /// row's index is published as _mass_row. For example, two children under MA_SID at
        /// equation 1 give two rows, reading MA_COEF.1.&lt;row&gt; and so on.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdMoleEqn_GridData_Property = CxvPropertyDeclaration.Register(
            "grdMoleEqn_GridData",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdMoleEqn_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "_mass_row", UseChildId = true, DataPath = "@main.Input.MA_SID.@maseqno" },
                IsEnabledCondition = new CxvLogicalTest { Parameter = "maseqno", Operator = CxvLogicalOperator.NotEqual }
            });

        /// <summary>
        /// Holds the right-hand side of the currently selected mass equation.
        /// </summary>
        public object _lbtuRHSMass_mass_rhs
        {
            get
            {
                return GetValue(_lbtuRHSMass_mass_rhs_Property);
            }
        }

        /// <summary>
        /// Reads MASSRHS at the current maseqno and shares the mass grid's enabling test.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuRHSMass_mass_rhs_Property = CxvPropertyDeclaration.Register(
            "_lbtuRHSMass_mass_rhs",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MASSRHS.@maseqno",
                IsEnabledCondition = new CxvLogicalTest { Parameter = "maseqno", Operator = CxvLogicalOperator.NotEqual }
            });

        /// <summary>
        /// Holds the selected mass equation number that the mass selector writes.
        /// </summary>
        public object mnbEqnMass_var2
        {
            get
            {
                return GetValue(mnbEqnMass_var2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration mnbEqnMass_var2_Property = CxvPropertyDeclaration.Register(
            "mnbEqnMass_var2",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvParameterProperty { Parameter = "maseqno" });

        /// <summary>
        /// Selector over the mass equations listed under MASSRHS.
        /// </summary>
        public object mnbEqnMass_var1
        {
            get
            {
                return GetValue(mnbEqnMass_var1_Property);
            }
        }

        /// <summary>
        /// It mirrors the mole selector, but uses its own resource key and writes the selection to
        /// mnbEqnMass_var2.Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbEqnMass_var1_Property = CxvPropertyDeclaration.Register(
            "mnbEqnMass_var1",
            typeof(MMBalanc_Input_Equati_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.MASSRHS",
                CompletePaths =
                {
                    "MASSE1",
                    "MASSE2",
                    "MASSE3"
                },
                CreateNewPrompt = "Eqn no.:",
                CreateNewPromptResourceKey = "MMBalanc_Input_Equati_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Eqn_no___1",
                SelectedItemBinding = "mnbEqnMass_var2.Value"
            });

        public class grdMoleEqn_GridData_ItemTemplate : MMViewModel
        {
            public object txtMassTerm_var1
            {
                get
                {
                    return GetValue(txtMassTerm_var1_Property);
                }
            }

            /// <summary>
            /// Term number for the row. It is read-only, so the user cannot change it in the grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMassTerm_var1_Property = CxvPropertyDeclaration.Register(
                "txtMassTerm_var1",
                typeof(grdMoleEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.MA_TERM_NO.@maseqno.@_mass_row",
                    IsReadOnly = true
                });

            public object txtMassCoef_var1
            {
                get
                {
                    return GetValue(txtMassCoef_var1_Property);
                }
            }

            /// <summary>
            /// Coefficient for the row's term. It is the only numeric field in this template that
            /// can be edited.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMassCoef_var1_Property = CxvPropertyDeclaration.Register(
                "txtMassCoef_var1",
                typeof(grdMoleEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.MA_COEF.@maseqno.@_mass_row"
                });

            public object cboMassComponent_component
            {
                get
                {
                    return GetValue(cboMassComponent_component_Property);
                }
            }

            /// <summary>
            /// Component identifier for the term, exposed as a string so a combo box can show it.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMassComponent_component_Property = CxvPropertyDeclaration.Register(
                "cboMassComponent_component",
                typeof(grdMoleEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.MA_CID.@maseqno.@_mass_row"
                });

            public object cboMassSubstream_substream
            {
                get
                {
                    return GetValue(cboMassSubstream_substream_Property);
                }
            }

            /// <summary>
            /// Substream identifier for the term, also exposed as a string.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMassSubstream_substream_Property = CxvPropertyDeclaration.Register(
                "cboMassSubstream_substream",
                typeof(grdMoleEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.MA_SSID.@maseqno.@_mass_row"
                });

            public object _cboMassStream_stream_
            {
                get
                {
                    return GetValue(_cboMassStream_stream__Property);
                }
            }

            /// <summary>
            /// Stream identifier for the term. It reads the same MA_SID node whose children set the
            /// grid's row count, so this column holds the entries that make up the rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration _cboMassStream_stream__Property = CxvPropertyDeclaration.Register(
                "_cboMassStream_stream_",
                typeof(grdMoleEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.MA_SID.@maseqno.@_mass_row"
                });
        }

        public class grdMassEqn_GridData_ItemTemplate : MMViewModel
        {
            public object txtMoleTerm_var1
            {
                get
                {
                    return GetValue(txtMoleTerm_var1_Property);
                }
            }

            /// <summary>
            /// Term number for the row. It is read-only and explicitly marked as not calculated.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMoleTerm_var1_Property = CxvPropertyDeclaration.Register(
                "txtMoleTerm_var1",
                typeof(grdMassEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TERM_NO.@moleqno.@_mole_row",
                    IsReadOnly = true,
                    IsCalculated = false
                });

            public object txtMoleCoef_var1
            {
                get
                {
                    return GetValue(txtMoleCoef_var1_Property);
                }
            }

            /// <summary>
            /// Editable coefficient for the mole term.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMoleCoef_var1_Property = CxvPropertyDeclaration.Register(
                "txtMoleCoef_var1",
                typeof(grdMassEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.COEF.@moleqno.@_mole_row"
                });

            public object cboMoleComponent_cid
            {
                get
                {
                    return GetValue(cboMoleComponent_cid_Property);
                }
            }

            /// <summary>
            /// Component identifier for the mole term, exposed as a string.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMoleComponent_cid_Property = CxvPropertyDeclaration.Register(
                "cboMoleComponent_cid",
                typeof(grdMassEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.CID.@moleqno.@_mole_row"
                });

            public object cboMoleSubstream_ssid
            {
                get
                {
                    return GetValue(cboMoleSubstream_ssid_Property);
                }
            }

            /// <summary>
            /// Substream identifier for the mole term, exposed as a string.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMoleSubstream_ssid_Property = CxvPropertyDeclaration.Register(
                "cboMoleSubstream_ssid",
                typeof(grdMassEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.SSID.@moleqno.@_mole_row"
                });

            public object _cboMoleStream_me_sid
            {
                get
                {
                    return GetValue(_cboMoleStream_me_sid_Property);
                }
            }

            /// <summary>
            /// Stream identifier read from ME_SID, the same node whose children set the mole grid's
            /// row count.
            /// </summary>
            public static readonly CxvPropertyDeclaration _cboMoleStream_me_sid_Property = CxvPropertyDeclaration.Register(
                "_cboMoleStream_me_sid",
                typeof(grdMassEqn_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.ME_SID.@moleqno.@_mole_row"
                });
        }
    }

    [System.Runtime.InteropServices.ProgId("MMBalance.MMBalanc_Input_Equati")]
    public partial class MMBalanc_Input_Equati : MMTabPage
    {
        /// <summary>
        /// Creates the tab page and links it to the view model declared above.
        /// </summary>
        public MMBalanc_Input_Equati()
            : base()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set when the
            // XAML-defined controls are built.
            this.ViewModelType = typeof(MMBalanc_Input_Equati_ViewModel);
            this.InitializeComponent();
        }
    }
}
