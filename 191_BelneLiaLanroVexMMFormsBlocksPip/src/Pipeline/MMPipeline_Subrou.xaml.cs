/*
 * Pairs a tab page with a view model whose values come from data paths under "@main.CC Nodes". The
 * page only records its view-model type and loads its XAML. The view model registers six variable
 * properties, each mapped to one of those data paths, and two tab-item properties that refer to
 * some of those variables by their registered names. Each public property is a read-only getter
 * that passes its static declaration to GetValue, so values are read through the declarations
 * rather than from fields.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMPipeline_Subrou.xaml
    /// </summary>
    [ProgId("MMPipeline.MMPipeline_Subrou")]
    public partial class MMPipeline_Subrou : MMTabTemplate
    {
        public MMPipeline_Subrou()
        {
            // The view model is named by its type, not created here; nothing in this class makes
            // an instance of it.
            this.ViewModelType = typeof(MMPipeline_Subrou_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Holds no instance fields; every value sits behind a static CxvPropertyDeclaration and is
    /// read with GetValue.
    /// </summary>
    public class MMPipeline_Subrou_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration EXPRESD_Property = CxvPropertyDeclaration.Register("EXPRESD", typeof(MMPipeline_Subrou_ViewModel),
                                               new CxvVariableProperty()
                                               {
                                               DataPath = "@main.CC Nodes.EXPRESD",
                                               });

        public static readonly CxvPropertyDeclaration EXHOLDUP_Property = CxvPropertyDeclaration.Register("EXHOLDUP", typeof(MMPipeline_Subrou_ViewModel),
                                               new CxvVariableProperty()
                                               {
                                               DataPath = "@main.CC Nodes.EXHOLDUP",
                                               });

        public static readonly CxvPropertyDeclaration HSUBR_Property = CxvPropertyDeclaration.Register("HSUBR", typeof(MMPipeline_Subrou_ViewModel),
                                               new CxvVariableProperty()
                                               {
                                               DataPath = "@main.CC Nodes.HSUBR",
                                               });

        public static readonly CxvPropertyDeclaration PDSUBR_Property = CxvPropertyDeclaration.Register("PDSUBR", typeof(MMPipeline_Subrou_ViewModel),
                                               new CxvVariableProperty()
                                               {
                                               DataPath = "@main.CC Nodes.PDSUBR",
                                               });

        /// <summary>
        /// HNAME and PDNAME each appear in one tab item's AccessibleDataPaths, so their registered
        /// names must stay in step with those strings.
        /// </summary>
        public static readonly CxvPropertyDeclaration HNAME_Property = CxvPropertyDeclaration.Register("HNAME", typeof(MMPipeline_Subrou_ViewModel),
                                               new CxvVariableProperty()
                                               {
                                               DataPath = "@main.CC Nodes.HNAME",
                                               });

        public static readonly CxvPropertyDeclaration PDNAME_Property = CxvPropertyDeclaration.Register("PDNAME", typeof(MMPipeline_Subrou_ViewModel),
                                               new CxvVariableProperty()
                                               {
                                               DataPath = "@main.CC Nodes.PDNAME",
                                               });

        /// <summary>
        /// Tab item 0 lists EXPRESD as a complete path and PDNAME as an accessible path; tab item 1
        /// pairs EXHOLDUP with HNAME the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPipeline_Subrou_ViewModel),
                                               new CxvTabItemProperty()
                                               {
                                               CompleteDataPaths = { "@EXPRESD", },
                                               AccessibleDataPaths = { "@PDNAME", },
                                               });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPipeline_Subrou_ViewModel),
                                               new CxvTabItemProperty()
                                               {
                                               CompleteDataPaths = { "@EXHOLDUP", },
                                               AccessibleDataPaths = { "@HNAME", },
                                               });

        /// <summary>
        /// The getters return object and have no setter, so callers must cast the value and cannot
        /// write through these properties; each getter must pass its own matching declaration.
        /// </summary>
        public object EXPRESD
        {
            get
            {
                return GetValue(EXPRESD_Property);
            }
        }

        public object EXHOLDUP
        {
            get
            {
                return GetValue(EXHOLDUP_Property);
            }
        }

        public object HSUBR
        {
            get
            {
                return GetValue(HSUBR_Property);
            }
        }

        public object PDSUBR
        {
            get
            {
                return GetValue(PDSUBR_Property);
            }
        }

        public object HNAME
        {
            get
            {
                return GetValue(HNAME_Property);
            }
        }

        public object PDNAME
        {
            get
            {
                return GetValue(PDNAME_Property);
            }
        }

        /// <summary>
        /// Reads the tab-item declaration rather than a variable; this code does not fix the
        /// value's type, so it is returned as object.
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
    }
}
