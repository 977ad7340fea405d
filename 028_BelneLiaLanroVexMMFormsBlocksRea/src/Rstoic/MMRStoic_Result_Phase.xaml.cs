/*
 * Defines the view model for a phase results tab page, plus the page that uses it. F1 tests
 * whether the main output's F1 node has children. Foutp then picks either Output.F1 or Output.F as
 * the source, and grdPhase_GridData builds one row per child of that source. Each row reads the
 * same index, named y, across several output nodes, so one row lines up the values for one entry.
 * A converter turns the F1 flag into one of two localized captions, and four parameter properties
 * hold fixed words.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    public class MMRStoic_Result_Phase_ViewModel : MMTabPageViewModel
    {
        public class grdPhase_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtK1_K1_Property = CxvPropertyDeclaration.Register("txtK1_K1", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.K1.@y" });
            public static readonly CxvPropertyDeclaration txtK_K_Property = CxvPropertyDeclaration.Register("txtK_K", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.B_K.@y" });
            public static readonly CxvPropertyDeclaration txtY_Y_Property = CxvPropertyDeclaration.Register("txtY_Y", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.Y.@y" });
            public static readonly CxvPropertyDeclaration txtY_Y1_Property = CxvPropertyDeclaration.Register("txtY_Y1", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.Y1.@y" });
            public static readonly CxvPropertyDeclaration txtX_X_Property = CxvPropertyDeclaration.Register("txtX_X", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.X.@y" });
            public static readonly CxvPropertyDeclaration txtX2_X2_Property = CxvPropertyDeclaration.Register("txtX2_X2", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.X2.@y" });
            public static readonly CxvPropertyDeclaration txtX1_X1_Property = CxvPropertyDeclaration.Register("txtX1_X1", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.X1.@y" });
            public static readonly CxvPropertyDeclaration txtF1_F1_Property = CxvPropertyDeclaration.Register("txtF1_F1", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@Foutp.@y" });
            /// <summary>
            /// Reads the same node and index as txtF1_F1, but ExposeAs is set to cid_t, so the
            /// value is presented under that type code.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComp2_cid_Property = CxvPropertyDeclaration.Register("txtComp2_cid", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.cid_t, DataPath = "@Foutp.@y" });
            public static readonly CxvPropertyDeclaration txtK2_K2_Property = CxvPropertyDeclaration.Register("txtK2_K2", typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.K2.@y" });

            public object txtK1_K1
            {
                get
                {
                    return this.GetValue(txtK1_K1_Property);
                }
            }
            public object txtK_K
            {
                get
                {
                    return this.GetValue(txtK_K_Property);
                }
            }
            public object txtY_Y
            {
                get
                {
                    return this.GetValue(txtY_Y_Property);
                }
            }
            public object txtY_Y1
            {
                get
                {
                    return this.GetValue(txtY_Y1_Property);
                }
            }
            public object txtX_X
            {
                get
                {
                    return this.GetValue(txtX_X_Property);
                }
            }
            public object txtX2_X2
            {
                get
                {
                    return this.GetValue(txtX2_X2_Property);
                }
            }
            public object txtX1_X1
            {
                get
                {
                    return this.GetValue(txtX1_X1_Property);
                }
            }
            public object txtF1_F1
            {
                get
                {
                    return this.GetValue(txtF1_F1_Property);
                }
            }
            public object txtComp2_cid
            {
                get
                {
                    return this.GetValue(txtComp2_cid_Property);
                }
            }
            public object txtK2_K2
            {
                get
                {
                    return this.GetValue(txtK2_K2_Property);
                }
            }
        }

        /// <summary>
        /// Parameter properties carrying the fixed words one to four, not data from the output
        /// tree.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPhase_one_Property = CxvPropertyDeclaration.Register("fraPhase_one", typeof(MMRStoic_Result_Phase_ViewModel), new CxvParameterProperty() { Parameter = "one" });

        public static readonly CxvPropertyDeclaration fraPhase_two_Property = CxvPropertyDeclaration.Register("fraPhase_two", typeof(MMRStoic_Result_Phase_ViewModel), new CxvParameterProperty() { Parameter = "two" });

        public static readonly CxvPropertyDeclaration fraPhase_three_Property = CxvPropertyDeclaration.Register("fraPhase_three", typeof(MMRStoic_Result_Phase_ViewModel), new CxvParameterProperty() { Parameter = "three" });

        public static readonly CxvPropertyDeclaration fraPhase_four_Property = CxvPropertyDeclaration.Register("fraPhase_four", typeof(MMRStoic_Result_Phase_ViewModel), new CxvParameterProperty() { Parameter = "four" });
        public object fraPhase_one
        {
            get
            {
                return this.GetValue(fraPhase_one_Property);
            }
        }

        public object fraPhase_two
        {
            get
            {
                return this.GetValue(fraPhase_two_Property);
            }
        }

        public object fraPhase_three
        {
            get
            {
                return this.GetValue(fraPhase_three_Property);
            }
        }
        public object fraPhase_four
        {
            get
            {
                return this.GetValue(fraPhase_four_Property);
            }
        }

        /// <summary>
        /// Builds a new converter on every read. The converter has no fields, so separate instances
        /// behave the same.
        /// </summary>
        public static MMRStoic_Result_Phase_ViewModel.PhaseCaptionConverter CaptionConverter
        {
            get
            {
                return new MMRStoic_Result_Phase_ViewModel.PhaseCaptionConverter();
            }
        }

        /// <summary>
        /// One-way converter from the F1 flag to a caption. Bind it only from source to target,
        /// because ConvertBack throws.
        /// </summary>
        public class PhaseCaptionConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // A null value gives a null caption, so it never reaches the cast below.
                if (value == null)
                {
                    return null;
                }
                // Any non-null value must be a boxed bool; other types throw InvalidCastException.
                // True selects the VLL caption and false the VL caption.
                if ((bool)value)
                {
                    return Resources.MMRStoic_Result_Phase_ViewModel__PhaseCaption_VLL_equilibrium_results;
                }
                return Resources.MMRStoic_Result_Phase_ViewModel__PhaseCaption_VL_equilibrium_results;
            }
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// True when the main output's F1 node reports has_children equal to 1. Foutp and No_F1
        /// both read this flag through the path F1.Value.
        /// </summary>
        public static CxvPropertyDeclaration F1_Property = CxvPropertyDeclaration.Register("F1", typeof(MMRStoic_Result_Phase_ViewModel), new CxvLogicalProperty()
        {
            DataPath = "@main.Output.F1",
            DataAttribute = "has_children",
            Operator = CxvLogicalOperator.EQ,
            Value = 1
        });

        /// <summary>
        /// Tests F1.Value against the text False, so its result follows whatever F1 evaluates to.
        /// </summary>
        public static CxvPropertyDeclaration No_F1_Property = CxvPropertyDeclaration.Register("No_F1", typeof(MMRStoic_Result_Phase_ViewModel), new CxvLogicalProperty()
        {
            PropertyPath = "F1.Value",
            Operator = CxvLogicalOperator.EQ,
            Value = "False"
        });

        /// <summary>
        /// Chooses the grid's source node from the F1 flag: Output.F1 when F1 is true, Output.F
        /// when it is false. For example, if Output.F1 has three children, F1 is true, Foutp
        /// resolves to Output.F1, and the grid gets three rows drawn from it.
        /// </summary>
        public static CxvPropertyDeclaration Foutp_Property = CxvPropertyDeclaration.Register("Foutp", typeof(MMRStoic_Result_Phase_ViewModel), new CxvPropertySelector()
        {
            Choices =
            {
                new CxvPropertyChoice()
            {
                PropertyPath = "F1.Value",
                Operator = CxvLogicalOperator.EQ,
                Value = true,

                Property = new CxvVariableProperty()
                {
                    DataPath = "@main.Output.F1"
                }
            },
                new CxvPropertyChoice()
            {
                PropertyPath = "F1.Value",
                Operator = CxvLogicalOperator.EQ,
                Value = false,
                Property = new CxvVariableProperty()
                {
                    DataPath = "@main.Output.F"
                }
            }
            }
        });

        public static readonly CxvPropertyDeclaration grdPhase_GridData_Property = CxvPropertyDeclaration.Register("grdPhase_GridData", typeof(MMRStoic_Result_Phase_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(MMRStoic_Result_Phase_ViewModel.grdPhase_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "y",
                DataPath = "@Foutp",
                UseChildId = true
            }
        });
        public object F1
        {
            get
            {
                return this.GetValue(F1_Property);
            }
        }
        public object No_F1
        {
            get
            {
                return this.GetValue(No_F1_Property);
            }
        }

        public object Foutp
        {
            get
            {
                return this.GetValue(Foutp_Property);
            }
        }

        public object grdPhase_GridData
        {
            get
            {
                return this.GetValue(grdPhase_GridData_Property);
            }
        }
    }

    [ProgId("MMRstoic.MMRStoic_Result_Phase")]
    public partial class MMRStoic_Result_Phase : MMTabPage
    {
        public MMRStoic_Result_Phase()
        {
            // Assigns the view model type before InitializeComponent loads the markup, the same
            // order the other pages in this folder use.
            this.ViewModelType = typeof(MMRStoic_Result_Phase_ViewModel);
            this.InitializeComponent();
        }
    }
}
