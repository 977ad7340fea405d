/*
 * Builds the evaluation tab of the regression output. Four values are bound to data under
 * @main.Output, and one combined text is built from two of them. The PROPOPTSET parameter has no
 * data path: the nested converter computes it by reading OPSNUM2 and OPSNM2 itself and joining
 * them. txtPropOptSet_PROPOPTSET shows that result through PROPOPTSET.Value. Both are read-only,
 * and the converter only converts one way.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    public class MMRegress_Out_Eval_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration txtPropOptSet_PROPOPTSET_Property;
        public static readonly CxvPropertyDeclaration txtPropOptSet_var1_Property;
        public static readonly CxvPropertyDeclaration txtPropOptSet_var2_Property;
        public static readonly CxvPropertyDeclaration txtWSOS_var1_Property;
        public static readonly CxvPropertyDeclaration txtMeanSqErr_var1_Property;
        public static readonly CxvPropertyDeclaration PROPOPTSET_Property;

        public MMRegress_Out_Eval_ViewModel()
        {
        }

        static MMRegress_Out_Eval_ViewModel()
        {
            // Shows the calculated PROPOPTSET value, i.e. the combined text built by the
            // converter below.
            txtPropOptSet_PROPOPTSET_Property =
                CxvPropertyDeclaration.Register("txtPropOptSet_PROPOPTSET",
                    typeof (MMRegress_Out_Eval_ViewModel),
                    new CxvParameterProperty
                    {
                        PropertyPath = "PROPOPTSET.Value",
                        IsReadOnly = true
                    });

            // Both parts of the combined text are also shown on their own, displayed lowercase.
            // The converter reads the same two paths through ExpandDataPathAndGet rather than
            // through these properties.
            txtPropOptSet_var1_Property =
                CxvPropertyDeclaration.Register("txtPropOptSet_var1",
                    typeof (MMRegress_Out_Eval_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.OPSNUM2",
                        DisplayedCase =
                            CxsDisplayedCase.Lowercase
                    });

            txtPropOptSet_var2_Property =
                CxvPropertyDeclaration.Register("txtPropOptSet_var2",
                    typeof (MMRegress_Out_Eval_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.OPSNM2",
                        DisplayedCase =
                            CxsDisplayedCase.Lowercase
                    });

            // These are plain value bindings with no display options. The converter does not read
            // their paths.
            txtWSOS_var1_Property =
                CxvPropertyDeclaration.Register("txtWSOS_var1", typeof (MMRegress_Out_Eval_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.SIGMAMX2"
                    });

            txtMeanSqErr_var1_Property =
                CxvPropertyDeclaration.Register("txtMeanSqErr_var1", typeof (MMRegress_Out_Eval_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.SIGMA2"
                    });

            // This is a calculated parameter: its value comes from the converter type named here,
            // not from a data path. It is marked read-only, which matches a converter whose
            // ConvertBack only throws.
            PROPOPTSET_Property =
                CxvPropertyDeclaration.Register("PROPOPTSET",
                    typeof (MMRegress_Out_Eval_ViewModel),
                    new CxvParameterProperty
                    {
                        Parameter = "PROPOPTSET",

                        Converter = typeof (MMRegress_Out_Eval_ViewModel_Converter),
                        IsReadOnly = true,
                        IsCalculated = true
                    });
        }

        public object txtPropOptSet_PROPOPTSET => GetValue(txtPropOptSet_PROPOPTSET_Property);

        public object txtPropOptSet_var1 => GetValue(txtPropOptSet_var1_Property);

        public object txtPropOptSet_var2 => GetValue(txtPropOptSet_var2_Property);

        public object txtWSOS_var1 => GetValue(txtWSOS_var1_Property);

        public object txtMeanSqErr_var1 => GetValue(txtMeanSqErr_var1_Property);

        public object PROPOPTSET => GetValue(PROPOPTSET_Property);

        /// <summary>
        /// It derives from MMViewModel so it can call ExpandDataPathAndGet for its two lookups, and
        /// it implements IValueConverter in one direction only.
        /// </summary>
        public class MMRegress_Out_Eval_ViewModel_Converter : MMViewModel, IValueConverter
        {
            /// <summary>
            /// Ignores value, targetType, parameter and culture; the result depends only on the two
            /// data paths read below.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                string result = "";
                string param1 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.OPSNUM2", "value"));
                string param2 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.OPSNM2", "value"));
                // If either lookup yields null, the result stays the empty string, so a missing
                // part blanks the whole text instead of showing half of it.
                if (param1 != null && param2 != null)
                {
                    // A non-empty second part goes in parentheses: param1 "12" with param2 "abc"
                    // gives "12 (abc)", while an empty param2 gives just "12".
                    if (param2.Length > 0)
                    {
                        result = param1 + " (" + param2 + ")";
                    }
                    else
                    {
                        result = param1;
                    }
                }

                return result;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // Write-back through this converter always throws, so it must stay paired with
                // read-only properties such as PROPOPTSET.
                throw new NotSupportedException();
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMRegress_Out_Eval.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRegress.MMRegress_Out_Eval")]
    public partial class MMRegress_Out_Eval : MMTabPage
    {
        public MMRegress_Out_Eval()
        {
            // Sets the view model type before InitializeComponent builds the XAML content, the
            // same order used by the other regression tab pages.
            ViewModelType = typeof (MMRegress_Out_Eval_ViewModel);
            InitializeComponent();
        }
    }
}
