/*
 * Binds the inputs of an envelope tab page to paths under @main.Input in a shared data tree
 * through statically registered property declarations. Scalar values, a YES/NO flag and a grid of
 * rows are each declared once and read back through getter-only properties that return GetValue as
 * object. The grid's row count comes from the number of children under VFRAC. Each row is a nested
 * view model whose paths use the row's y value to read matching entries of VFRAC and CVFRAC. The
 * page class sets this view-model type before it builds its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope
{
    /// <summary>
    /// Property names given to Register match the getter names below, and each declaration is tied
    /// to this type, so renaming one side alone breaks the pairing.
    /// </summary>
    public class MMAnalysis_PTEn_In_Enve_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// A CxvVariableProperty maps one view property to one data path; the three declarations
        /// that follow differ only in name and path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPressure_pinit_Property = CxvPropertyDeclaration.Register("lbtuPressure_pinit", typeof(MMAnalysis_PTEn_In_Enve_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PINIT"
        });
        public static readonly CxvPropertyDeclaration MMLBUText1_tinit_Property = CxvPropertyDeclaration.Register("MMLBUText1_tinit", typeof(MMAnalysis_PTEn_In_Enve_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.TINIT"
        });
        public static readonly CxvPropertyDeclaration MMLBUText2_redt_Property = CxvPropertyDeclaration.Register("MMLBUText2_redt", typeof(MMAnalysis_PTEn_In_Enve_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.REDT"
        });
        /// <summary>
        /// The row count comes from the children of VFRAC. With UseChildId set, each row gets y
        /// from its child, so three children under VFRAC give three rows, and each row reads
        /// VFRAC.@y and CVFRAC.@y.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMAnalysis_PTEn_In_Enve_ViewModel), new CxvVectorProperty()
        {
            IndexBasis = new CxvChildCountIndexBasis()
            {
                DataPath = "@main.Input.VFRAC",
                UseChildId = true,
                Name = "y"
            },
            ItemType = typeof(MMAnalysis_PTEn_In_Enve_ViewModel.MMScrollArea1_GridData_ItemTemplate)
        });
        /// <summary>
        /// The checkbox value is stored at BCURVE as the string YES or NO rather than as a boolean.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkDew_BubblePointCurves_curve_Property = CxvPropertyDeclaration.Register("chkDew_BubblePointCurves_curve", typeof(MMAnalysis_PTEn_In_Enve_ViewModel), new CxvBooleanProperty()
        {
            DataPath = "@main.Input.BCURVE",
            TrueValue = "YES",
            FalseValue = "NO"
        });
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMAnalysis_PTEn_In_Enve_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.MAXPT"
        });

        /// <summary>
        /// Each getter only forwards to GetValue with its declaration, so these properties are
        /// read-only from C#; values change through the declared data paths.
        /// </summary>
        public object lbtuPressure_pinit
        {
            get
            {
                return this.GetValue(lbtuPressure_pinit_Property);
            }
        }
        public object MMLBUText1_tinit
        {
            get
            {
                return this.GetValue(MMLBUText1_tinit_Property);
            }
        }
        public object MMLBUText2_redt
        {
            get
            {
                return this.GetValue(MMLBUText2_redt_Property);
            }
        }
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }
        public object chkDew_BubblePointCurves_curve
        {
            get
            {
                return this.GetValue(chkDew_BubblePointCurves_curve_Property);
            }
        }
        public object MMSpinBox1_var1
        {
            get
            {
                return this.GetValue(MMSpinBox1_var1_Property);
            }
        }
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtVfrac_vfrac_Property = CxvPropertyDeclaration.Register("txtVfrac_vfrac", typeof(MMAnalysis_PTEn_In_Enve_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.VFRAC.@y"
            });
            /// <summary>
            /// CVFRAC is read with the same y as VFRAC, but the row count comes from VFRAC alone,
            /// so the two lists share child ids.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCVFrac_var1_Property = CxvPropertyDeclaration.Register("txtCVFrac_var1", typeof(MMAnalysis_PTEn_In_Enve_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.CVFRAC.@y"
            });

            public object txtVfrac_vfrac
            {
                get
                {
                    return this.GetValue(txtVfrac_vfrac_Property);
                }
            }
            public object txtCVFrac_var1
            {
                get
                {
                    return this.GetValue(txtCVFrac_var1_Property);
                }
            }
        }
    }
    /// <summary>
    /// mmanalysis_pten_in_enve.xaml に対するインタラクション ロジック MMAnalysis_PTEn_In_Enve.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMAPr_Anal_PTEn.MMAnalysis_PTEn_In_Enve")]
    public partial class MMAnalysis_PTEn_In_Enve : MMTabPage
	{
		public MMAnalysis_PTEn_In_Enve()
		{
			this.ViewModelType = typeof(MMAnalysis_PTEn_In_Enve_ViewModel);

			this.InitializeComponent();
		}
		
	}
}
