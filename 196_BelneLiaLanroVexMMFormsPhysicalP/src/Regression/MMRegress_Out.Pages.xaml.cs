/*
 * Defines three tab views and the view models that map their controls onto paths in the shared
 * @main.Output data tree. On the analysis profile page, a combo picks one data set from the
 * PROFILE2 collection and writes it into the choice parameter. PROPoutp resolves that choice to a
 * data set, and two grids build their rows and columns by counting that data set's children. The
 * consistency test page builds one row per child of LINE8, and each row reads several parallel
 * output lists under the same child id. A nested converter fills each row's combined
 * error-tolerance and quality text by looking up two more output paths for that row's id.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression {
    using System;
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.Engineering.GridControls;
    using BelneLia.WpfControls.Engineering;
    using BelneLia.LanroVex.MMControls;
    using Microsoft.Practices.Unity;
    
    [System.Runtime.InteropServices.ProgId("MMRegress.MMRegress_Out")]
    public partial class MMRegress_Out : MMTabTemplate {

        /// <summary>Initializes a new instance of the <see cref="MMRegress_Out"/> class. </summary>
        /// <remarks>Create an instance to initialize child view models.</remarks>
        public MMRegress_Out() {
            // Create an instance of the view model class and initialize the viewmodel
            this.ViewModelType = typeof(MMRegress_Out_ViewModel);
            // The view model type is assigned before InitializeComponent, so it is already set
            // whenever loading the markup reads it.
            this.InitializeComponent();
        }
    }
    
    /// <summary>
    /// Drives the analysis profile page. The combo selection feeds the choice parameter, PROPoutp
    /// follows the chosen data set, and the two vectors derive grid rows and columns from that data
    /// set's children.
    /// </summary>
    public class MMRegress_Out_AnalysisProfile_ViewModel : MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMRegress_Out_AnalysisProfile_ViewModel), new CxvParameterProperty() {Parameter="choice"});
        /// <summary>
        /// Lists the entries under PROFILE2 for the combo and writes the selected item into
        /// MMAdvCombo1_var2.Value; the create-new prompt text is looked up by the named resource
        /// key.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMRegress_Out_AnalysisProfile_ViewModel), new CxvAdvCollectionProperty() {DataPath="@main.Output.Prop Data.PROFILE2", SelectedItemBinding="MMAdvCombo1_var2.Value", CreateNewPrompt="Data set:", CreateNewPromptResourceKey="MMRegress_Out_Profile_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Data_set_"});
        public static readonly CxvPropertyDeclaration PROPoutp_Property = CxvPropertyDeclaration.Register("PROPoutp", typeof(MMRegress_Out_AnalysisProfile_ViewModel), new CxvVariableProperty() {DataPath="@main.Output.Prop Data.PROFILE2.@choice"});
        public static readonly CxvPropertyDeclaration grdAnalysisProfiles_GridData_Property = CxvPropertyDeclaration.Register("grdAnalysisProfiles_GridData", typeof(MMRegress_Out_AnalysisProfile_ViewModel), new CxvVectorProperty() {ItemType=typeof(grdAnalysisProfiles_GridData_ItemTemplate), IndexBasis= new CxvChildCountIndexBasis() {DataPath="@PROPoutp.#0", Name="y", UseChildId=true}});
        public static readonly CxvPropertyDeclaration grdAnalysisProfiles_GridData2_Property = CxvPropertyDeclaration.Register("grdAnalysisProfiles_GridData2", typeof(MMRegress_Out_AnalysisProfile_ViewModel), new CxvVectorProperty() {ItemType=typeof(grdAnalysisProfiles_GridData2_ItemTemplate), IndexBasis= new CxvChildCountIndexBasis() {DataPath="@PROPoutp", Name="z", UseChildId=false}});
        public object MMAdvCombo1_var2 {
            get {
                return this.GetValue(MMAdvCombo1_var2_Property);
            }
        }
        public object MMAdvCombo1_var1 {
            get {
                return this.GetValue(MMAdvCombo1_var1_Property);
            }
        }
        public object PROPoutp {
            get {
                return this.GetValue(PROPoutp_Property);
            }
        }
        public object grdAnalysisProfiles_GridData {
            get {
                return this.GetValue(grdAnalysisProfiles_GridData_Property);
            }
        }
        public object grdAnalysisProfiles_GridData2 {
            get {
                return this.GetValue(grdAnalysisProfiles_GridData2_Property);
            }
        }
        public class grdAnalysisProfiles_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMRegress_Out_AnalysisProfile_ViewModel.grdAnalysisProfiles_GridData_ItemTemplate), new CxvVectorProperty() {ItemType=typeof(grdAnalysisProfiles_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis= new CxvChildCountIndexBasis() {DataPath="@PROPoutp", Name="z", UseChildId=false}});
            public object inner {
                get {
                    return this.GetValue(inner_Property);
                }
            }
        }
        
        public class grdAnalysisProfiles_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(grdAnalysisProfiles_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() {Parameter="z", IsReadOnly=true});
            public static readonly CxvPropertyDeclaration txtExpTemp_var1_Property = CxvPropertyDeclaration.Register("txtExpTemp_var1", typeof(grdAnalysisProfiles_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() {DataPath="@PROPoutp.@z.@y"});
            public object indexLabel {
                get {
                    return this.GetValue(indexLabel_Property);
                }
            }
            public object txtExpTemp_var1 {
                get {
                    return this.GetValue(txtExpTemp_var1_Property);
                }
            }
        }
        public class grdAnalysisProfiles_GridData2_ItemTemplate : MMViewModel {
            /// <summary>
            /// Registers z with IsLocal set on each item; Uom and indexLabel below both build their
            /// paths from it.
            /// </summary>
            public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register("z", typeof(grdAnalysisProfiles_GridData2_ItemTemplate), new CxvParameterProperty() {IsLocal=true});
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register("Uom", typeof(grdAnalysisProfiles_GridData2_ItemTemplate), new CxvVariableProperty() {DataPath="@PROPoutp.@z.1"});
            /// <summary>
            /// Reads child z of the data set and exposes it with the Fortran type code, unlike the
            /// cell template's indexLabel, which is the bare z parameter.
            /// </summary>
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(grdAnalysisProfiles_GridData2_ItemTemplate), new CxvVariableProperty() {DataPath="@PROPoutp.@z", ExposeAs=CxvVariableTypeCode.Fortran});
            public object z {
                get {
                    return this.GetValue(z_Property);
                }
            }
            public object Uom {
                get {
                    return this.GetValue(Uom_Property);
                }
            }
            public object indexLabel {
                get {
                    return this.GetValue(indexLabel_Property);
                }
            }
        }
    }
    
    [System.Runtime.InteropServices.ProgId("MMRegress.MMRegress_Out_AnalysisProfile")]
    public partial class MMRegress_Out_AnalysisProfile : MMTabPage {

        /// <summary>Initializes a new instance of the <see cref="MMRegress_Out_AnalysisProfile"/> class. </summary>
        /// <remarks>Create an instance to initialize child view models.</remarks>
        public MMRegress_Out_AnalysisProfile() {
            // Create an instance of the view model class and initialize the viewmodel
            this.ViewModelType = typeof(MMRegress_Out_AnalysisProfile_ViewModel);
            // Same order as the other page constructors: the view model type is set before the
            // markup is loaded.
            this.InitializeComponent();
        }
    }
    
    public class MMRegress_Out_Contest_ViewModel : MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration fraConsistencyTests_TOLERENCE_Property = CxvPropertyDeclaration.Register("fraConsistencyTests_TOLERENCE", typeof(MMRegress_Out_Contest_ViewModel), new CxvParameterProperty() {Parameter="TOLERENCE"});
        public static readonly CxvPropertyDeclaration fraConsistencyTests_QUAL_Property = CxvPropertyDeclaration.Register("fraConsistencyTests_QUAL", typeof(MMRegress_Out_Contest_ViewModel), new CxvParameterProperty() {Parameter="QUAL"});
        public static readonly CxvPropertyDeclaration fraConsistencyTests_TOL_QUAL_Property = CxvPropertyDeclaration.Register("fraConsistencyTests_TOL_QUAL", typeof(MMRegress_Out_Contest_ViewModel), new CxvParameterProperty() {Parameter="TOL_QUAL"});
        /// <summary>
        /// Surfaces parameter y at page level under the name sy, while each grid row binds its own
        /// y by child id.
        /// </summary>
        public static readonly CxvPropertyDeclaration sy_Property = CxvPropertyDeclaration.Register("sy", typeof(MMRegress_Out_Contest_ViewModel), new CxvParameterProperty() {Parameter="y"});
        /// <summary>
        /// One row per child of LINE8, with y bound to the child's id. A row shows DESCRIPTION,
        /// TYPE, CALC, ERR_TOL and QUAL1 values only where those lists use the same ids as LINE8.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdConsistencyTests_GridData_Property = CxvPropertyDeclaration.Register("grdConsistencyTests_GridData", typeof(MMRegress_Out_Contest_ViewModel), new CxvVectorProperty() {ItemType=typeof(grdConsistencyTests_GridData_ItemTemplate), IndexBasis= new CxvChildCountIndexBasis() {DataPath="@main.Output.LINE8", Name="y", UseChildId=true}});
        public object fraConsistencyTests_TOLERENCE {
            get {
                return this.GetValue(fraConsistencyTests_TOLERENCE_Property);
            }
        }
        public object fraConsistencyTests_QUAL {
            get {
                return this.GetValue(fraConsistencyTests_QUAL_Property);
            }
        }
        public object fraConsistencyTests_TOL_QUAL {
            get {
                return this.GetValue(fraConsistencyTests_TOL_QUAL_Property);
            }
        }
        public object sy {
            get {
                return this.GetValue(sy_Property);
            }
        }
        public object grdConsistencyTests_GridData {
            get {
                return this.GetValue(grdConsistencyTests_GridData_Property);
            }
        }
        
        public class grdConsistencyTests_GridData_ItemTemplate : MMViewModel {
            /// <summary>
            /// The four text columns read one id from parallel output lists; for example, y=5 reads
            /// DESCRIPTION.5, TYPE.5, LINE8.5 and CALC.5.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDescription_var1_Property = CxvPropertyDeclaration.Register("txtDescription_var1", typeof(grdConsistencyTests_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.DESCRIPTION.@y"});
            public static readonly CxvPropertyDeclaration txtType_var1_Property = CxvPropertyDeclaration.Register("txtType_var1", typeof(grdConsistencyTests_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.TYPE.@y"});
            public static readonly CxvPropertyDeclaration txtLine8_var1_Property = CxvPropertyDeclaration.Register("txtLine8_var1", typeof(grdConsistencyTests_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.LINE8.@y"});
            public static readonly CxvPropertyDeclaration txtCalc_var1_Property = CxvPropertyDeclaration.Register("txtCalc_var1", typeof(grdConsistencyTests_GridData_ItemTemplate), new CxvVariableProperty() {DataPath="@main.Output.CALC.@y"});
            /// <summary>
            /// Bound to y itself and computed through the converter below; it is read-only,
            /// matching the converter, whose ConvertBack always throws.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtErr_tol_TOLQUAL_Property = CxvPropertyDeclaration.Register("txtErr_tol_TOLQUAL", typeof(grdConsistencyTests_GridData_ItemTemplate), new CxvParameterProperty() {Parameter="y", IsReadOnly=true, IsCalculated=true, Converter=typeof(MMRegress_Out_Contest_ViewModel_Converter)});
            public object txtDescription_var1 {
                get {
                    return this.GetValue(txtDescription_var1_Property);
                }
            }
            public object txtType_var1 {
                get {
                    return this.GetValue(txtType_var1_Property);
                }
            }
            public object txtLine8_var1 {
                get {
                    return this.GetValue(txtLine8_var1_Property);
                }
            }
            public object txtCalc_var1 {
                get {
                    return this.GetValue(txtCalc_var1_Property);
                }
            }
            public object txtErr_tol_TOLQUAL {
                get {
                    return this.GetValue(txtErr_tol_TOLQUAL_Property);
                }
            }
        }

        /// <summary>
        /// Inherits ExpandDataPathAndGet from MMViewModel, which Convert uses to read output values
        /// by data path.
        /// </summary>
        public class MMRegress_Out_Contest_ViewModel_Converter : MMViewModel, System.Windows.Data.IValueConverter {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
                // A null row id gives an empty cell instead of building a path with no final
                // segment.
                if ((value == null)) {
                    return "";
                }
                // The value is the row's y, and its string form becomes the last segment of both
                // lookup paths.
                string NoNewLine = value.ToString();
                // For example, y=4 reads @main.Output.ERR_TOL.4 here and @main.Output.QUAL1.4 on
                // the next line.
                string ErrTol = CxsConverter.ValueToString(this.ExpandDataPathAndGet((("@main.Output.ERR_TOL." + NoNewLine)), "value"));
                string Qualit = CxsConverter.ValueToString(this.ExpandDataPathAndGet((("@main.Output.QUAL1." + NoNewLine)), "value"));
                // Joins the two strings with no separator only when both lookups gave a string;
                // for example, 0.01 and Pass give 0.01Pass. If either is null, the cell shows an
                // empty string.
                if (((ErrTol != null) 
                            && (Qualit != null))) {
                    return (ErrTol + Qualit);
                }
                return "";
            }
            
            /// <summary>
            /// The cell is display-only, so any write back from the control is refused.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
                throw new System.NotSupportedException();
            }
        }
    }
    
    [System.Runtime.InteropServices.ProgId("MMRegress.MMRegress_Out_Contest")]
    public partial class MMRegress_Out_Contest : MMTabPage {

        /// <summary>Initializes a new instance of the <see cref="MMRegress_Out_Contest"/> class. </summary>
        /// <remarks>Create an instance to initialize child view models.</remarks>
        public MMRegress_Out_Contest() {
            // Create an instance of the view model class and initialize the viewmodel
            this.ViewModelType = typeof(MMRegress_Out_Contest_ViewModel);
            // The view model type is set before InitializeComponent, as in the other two page
            // constructors.
            this.InitializeComponent();
        }
    }
}
