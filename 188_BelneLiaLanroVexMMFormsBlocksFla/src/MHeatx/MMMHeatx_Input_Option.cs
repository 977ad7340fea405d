using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    // ViewModel declaration for 'MMMHeatx_Input_Option'
    public class MMMHeatx_Input_Option_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property;
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property;
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property;
        public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property;

        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return this.GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }

        public object MMLBUText3_var1
        {
            get
            {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }

        public object MMTextBox1_var1
        {
            get
            {
                return this.GetValue(MMTextBox1_var1_Property);
            }
        }

        public object MMLBUText1_4_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_4_var1_Property);
            }
        }

        public object MMLBUText1_3_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_3_var1_Property);
            }
        }

        public object MMLBUText1_2_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_2_var1_Property);
            }
        }

        public object MMLBUText1_1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_1_var1_Property);
            }
        }

        public object MMLBUText1_0_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_0_var1_Property);
            }
        }

        public object MMCheckBox1_var1
        {
            get
            {
                return this.GetValue(MMCheckBox1_var1_Property);
            }
        }

        public object MMCheckBox2_var1
        {
            get
            {
                return this.GetValue(MMCheckBox2_var1_Property);
            }
        }

        public object MMCheckBox3_var1
        {
            get
            {
                return this.GetValue(MMCheckBox3_var1_Property);
            }
        }

        public MMMHeatx_Input_Option_ViewModel()
        {
        }

        static MMMHeatx_Input_Option_ViewModel()
        {
            MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMMHeatx_Input_Option_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "MMOptionGroup1_var1",
                        DataPath = "@main.Input.OPT_QLEAK"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    {
                        Display = "Fraction of total duty:",
                        DisplayResourceKey = "MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display_Fraction_of_total_duty_",
                        Value = "MMOptionGroup1_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMOptionGroup1_var1",
                                Value = "QLEAK-FRAC"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Leakage amount:",
                        DisplayResourceKey = "MMMHeatx_Input_Option_ViewModel__CxvMultiMapOption_Display_Leakage_amount_",
                        Value = "MMOptionGroup1_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMOptionGroup1_var1",
                                Value = "QLEAK"
                            }
                        }
                    }
                }
            });
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.QLEAK",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.LEAK"
                }
            });
            MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.QLEAK_FRAC",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.QFRAC"
                }
            });
            MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOL"
            });
            MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAXIT"
            });
            MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.TEST"
            });
            MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.T_UPPER"
            });
            MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.T_LOWER"
            });
            MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.PROFILE",
                TrueValue = "PROFILE",
                FalseValue = "NOPROFILE"
            });
            MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.STREAMS",
                TrueValue = "STREAMS",
                FalseValue = "NOSTREAMS"
            });
            MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMMHeatx_Input_Option_ViewModel), new CxvBooleanProperty()
            {
                DataPath = "@main.Input.TQTABLES",
                TrueValue = "TQTABLES",
                FalseValue = "NOTQTABLES",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.BLKOPS"
                }
            });
        }
    }

    // MMTabPage class declaration for 'MMMHeatx_Input_Option'
    [ProgId("MMMheatx.MMMHeatx_Input_Option")]
    public class MMMHeatx_Input_Option : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        internal MMOptionGroup MMOptionGroup1;
        internal MMOptionButton MMOptionGroup1_opt0;
        internal MMValueEdit MMTextBox1;
        internal MMOptionButton MMOptionGroup1_opt1;
        internal MMVariableEdit MMLBUText3;
        internal MMGroupBox MMFrame1;
        internal MMLabel MMLBUText1_0_label;
        internal MMVariableEdit MMLBUText1_0;
        internal MMLabel MMLBUText1_1_label;
        internal MMVariableEdit MMLBUText1_1;
        internal MMLabel MMLBUText1_2_label;
        internal MMVariableEdit MMLBUText1_2;
        internal MMLabel MMLBUText1_3_label;
        internal MMVariableEdit MMLBUText1_3;
        internal MMLabel MMLBUText1_4_label;
        internal MMVariableEdit MMLBUText1_4;
        internal MMGroupBox MMFrame2;
        internal MMCheckBox MMCheckBox1;
        internal MMCheckBox MMCheckBox2;
        internal MMCheckBox MMCheckBox3;
        private bool _contentLoaded;

        public MMMHeatx_Input_Option()
        {
            this.ViewModelType = typeof(MMMHeatx_Input_Option_ViewModel);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/mheatx/mmmheatx_input_" +
                    "option.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.MMOptionGroup1 = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
                    return;
                case 2:
                    this.MMOptionGroup1_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
                    return;
                case 3:
                    this.MMTextBox1 = ((BelneLia.LanroVex.MMControls.MMValueEdit)(target));
                    return;
                case 4:
                    this.MMOptionGroup1_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
                    return;
                case 5:
                    this.MMLBUText3 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 6:
                    this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                    return;
                case 7:
                    this.MMLBUText1_0_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 8:
                    this.MMLBUText1_0 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 9:
                    this.MMLBUText1_1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 10:
                    this.MMLBUText1_1 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 11:
                    this.MMLBUText1_2_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 12:
                    this.MMLBUText1_2 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 13:
                    this.MMLBUText1_3_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 14:
                    this.MMLBUText1_3 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 15:
                    this.MMLBUText1_4_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
                    return;
                case 16:
                    this.MMLBUText1_4 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
                    return;
                case 17:
                    this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
                    return;
                case 18:
                    this.MMCheckBox1 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                    return;
                case 19:
                    this.MMCheckBox2 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                    return;
                case 20:
                    this.MMCheckBox3 = ((BelneLia.LanroVex.MMControls.MMCheckBox)(target));
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
