/*
 * Defines a tray-report grid for a tab page. The page view model registers a column vector and a
 * row vector, and each row item carries its own inner vector of cells. Columns hold a z parameter,
 * rows hold y and cells hold x. Those names come back as @z, @x and @y segments in the unit and
 * cell paths, which extend the shared @main.Output.Prop Data.TRAY_REP.@id path. The page class
 * only names this view-model type and then loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    using System;

    using System.Runtime.InteropServices;
    using MMControls;
    using System.Windows.Controls;
    using System.Windows;

    public class MMMultifrac_Profil_TrayRe_ViewModel : MMTabPageViewModel {
        #region Data-Binding Properties
        public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register(
                "GridData_Column",
                typeof(MMMultifrac_Profil_TrayRe_ViewModel),
                new CxvVectorProperty() {
                    IndexBasis = new CxvChildCountIndexBasis() {
                        Name = "z",
                        DataPath = ("@main.Output.Prop Data.TRAY_REP.@id"),
                        UseChildId = (true)
                    },
                    ItemType = typeof(GridData_Column_VM)
                }
            );

        #region Item Type View-Models
        public class GridData_Column_VM : MMViewModel {
            #region Data-Binding View Properties
            /// <summary>
            /// Local parameter with no data path of its own; it holds this item's z.
            /// </summary>
            public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register(
                "z",
                typeof(GridData_Column_VM),
                new CxvParameterProperty() {
                    IsLocal = (true)
                }
            );
            public object z {
                get {
                    return this.GetValue(z_Property);
                }
            }
            /// <summary>
            /// Read-only, and it points at the z parameter by name rather than at a data path, so
            /// its value comes from z.
            /// </summary>
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
                "indexLabel",
                typeof(GridData_Column_VM),
                new CxvParameterProperty() {
                    Parameter = ("z"),
                    IsReadOnly = (true)
                }
            );
            public object indexLabel {
                get {
                    return this.GetValue(indexLabel_Property);
                }
            }
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register(
                "Uom",
                typeof(GridData_Column_VM),
                new CxvVariableProperty() {
                    DataPath = ("@main.Output.Prop Data.TRAY_REP.@id.@z.#0")
                }
            );
            public object Uom {
                get {
                    return this.GetValue(Uom_Property);
                }
            }
            #endregion Data-Binding View Properties

            #region Delegate Commands
            #endregion Delegate Commands
        }
        #endregion Item Type View-Models

        /// <summary>
        /// Returns whatever GetValue yields for the column vector, typed only as object.
        /// </summary>
        public object GridData_Column {
            get {
                return this.GetValue(MMMultifrac_Profil_TrayRe_ViewModel.GridData_Column_Property);
            }
        }
        /// <summary>
        /// Row vector over the same source path as the columns. It uses
        /// CxvSecondLevelChildCountIndexBasis rather than CxvChildCountIndexBasis, and its basis is
        /// named y to match the parameter on GridData_Row_VM.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Row_Property = CxvPropertyDeclaration.Register(
                "GridData_Row",
                typeof(MMMultifrac_Profil_TrayRe_ViewModel),
                new CxvVectorProperty() {
                    IndexBasis = new CxvSecondLevelChildCountIndexBasis() {
                        Name = "y",
                        DataPath = ("@main.Output.Prop Data.TRAY_REP.@id"),
                        UseChildId = (true)
                    },
                    ItemType = typeof(GridData_Row_VM)
                }
            );

        #region Item Type View-Models
        /// <summary>
        /// One grid row. Besides its y parameter and label it owns a nested cell vector, so a
        /// separate set of cells belongs to each row item.
        /// </summary>
        public class GridData_Row_VM : MMViewModel {
            #region Data-Binding View Properties
            public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register(
                "y",
                typeof(GridData_Row_VM),
                new CxvParameterProperty() {
                    IsLocal = (true)
                }
            );
            public object y {
                get {
                    return this.GetValue(y_Property);
                }
            }
            /// <summary>
            /// Same shape as the column label, but tied to y by the string "y".
            /// </summary>
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
                "indexLabel",
                typeof(GridData_Row_VM),
                new CxvParameterProperty() {
                    Parameter = ("y"),
                    IsReadOnly = (true)
                }
            );
            public object indexLabel {
                get {
                    return this.GetValue(indexLabel_Property);
                }
            }
            /// <summary>
            /// Cell vector inside each row. Its x basis uses the same path and the same basis type
            /// as the column vector, so cells and columns are counted from the same data.
            /// </summary>
            public static CxvPropertyDeclaration GridData_Inner_Property = CxvPropertyDeclaration.Register(
                "GridData_Inner",
                typeof(GridData_Row_VM),
                new CxvVectorProperty() {
                    IndexBasis = new CxvChildCountIndexBasis() {
                        Name = "x",
                        DataPath = ("@main.Output.Prop Data.TRAY_REP.@id"),
                        UseChildId = (true)
                    },
                    ItemType = typeof(GridData_Inner_VM)
                }
            );
            public object GridData_Inner {
                get {
                    return this.GetValue(GridData_Inner_Property);
                }
            }

            #region Item Type View-Models
            public class GridData_Inner_VM : MMViewModel {
                #region Data-Binding View Properties
                public static CxvPropertyDeclaration x_Propertx = CxvPropertyDeclaration.Register(
                    "x",
                    typeof(GridData_Inner_VM),
                    new CxvParameterProperty() {
                        IsLocal = (true)
                    }
                );
                public object x {
                    get {
                        return this.GetValue(x_Propertx);
                    }
                }
                public static CxvPropertyDeclaration CellValue_Property = CxvPropertyDeclaration.Register(
                    "CellValue",
                    typeof(GridData_Inner_VM),
                    new CxvVariableProperty() {
                        DataPath = ("@main.Output.Prop Data.TRAY_REP.@id.@x.@y")
                    }
                );
                public object CellValue {
                    get {
                        return this.GetValue(CellValue_Property);
                    }
                }
                #endregion Data-Binding View Properties

                #region Delegate Commands
                #endregion Delegate Commands
            }
            #endregion Item Type View-Models
            #endregion Data-Binding View Properties

            #region Delegate Commands
            #endregion Delegate Commands
        }
        #endregion Item Type View-Models

        public object GridData_Row {
            get {
                return this.GetValue(MMMultifrac_Profil_TrayRe_ViewModel.GridData_Row_Property);
            }
        }
        #endregion Data-Binding Properties

        #region Embedded grid Item Template View-Models
        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox3_var1",
                    typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty() {
                        DataPath = ("@TRAYoutp.@y.@z")
                    }
                );
            public object MMTextBox3_var1 {
                get {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }
        }
        #endregion Embedded grid Item Template View-Models
        
        #region Delegate Commands
        #endregion Delegate Commands
    }

    [ProgId("MMMultifrac.MMMultifrac_Profil_TrayRe")]
    public partial class MMMultifrac_Profil_TrayRe : MMTabPage {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so it is already set when the
        /// generated markup loads.
        /// </summary>
        public MMMultifrac_Profil_TrayRe() {
            this.ViewModelType = (typeof(MMMultifrac_Profil_TrayRe_ViewModel));
            InitializeComponent();
        }
    }
}
