/*
 * Declares the view model for a classifier input tab page and the tab page class that uses it. The
 * view model binds a two-column grid to @main.Input.GEFFDEN and @main.Input.DEN_EFF, an
 * interpolation choice to @main.Input.INTERPOLATE, and four YES/NO options. Each exposed value is
 * a read-only getter over a static CxvPropertyDeclaration registered against this view model type.
 * The data path lives in the declaration, not in the getter, so moving where a value is stored
 * means editing the Register call. The tab page is registered under a COM ProgID and points its
 * ViewModelType at this class in its constructor before loading its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    /// <summary>
    /// Every public property here pairs with a static ..._Property field registered under the same
    /// name string and this owning type. When copying or renaming a property, change the getter,
    /// the field, the name string and the typeof together.
    /// </summary>
    public class MMClassifier_Input_DenCurve_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        
        /// <summary>
        /// There is no setter, so the grid's rows come only from the vector declaration registered
        /// below.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
            
        }
        
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMClassifier_Input_DenCurve_ViewModel), new CxvVectorProperty()
                {
                    IndexBasis = new CxvChildCountIndexBasis() {Name="y", DataPath="@main.Input.GEFFDEN", UseChildId=true, ProxyRow=true}
                    , ItemType = typeof(MMClassifier_Input_DenCurve_ViewModel.MMScrollArea1_GridData_ItemTemplate)
                });
        
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
            
        }
        
        /// <summary>
        /// Binds the whole GEFFDEN node as one variable. This is the same node whose children set
        /// the grid's row count.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMClassifier_Input_DenCurve_ViewModel), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.GEFFDEN"
                });
        
        public object MMComboBoxInterpolate_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBoxInterpolate_MultiMap_Property);
            }
            
        }
        
        /// <summary>
        /// The combo box offers four options, and each maps to one stored string for
        /// MMComboBoxInterpolate_var1. For example, Spline-RRSB maps to LOG-SPLINE. An option's
        /// Value key (MMComboBoxInterpolate_MultiMap_1 to _4) identifies the option itself and is
        /// not the string stored in the data.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBoxInterpolate_MultiMap", typeof(MMClassifier_Input_DenCurve_ViewModel), new CxvMultiMapProperty()
                {
                    Options = 
                    { 
                    new CxvMultiMapOption()
                            {
                                // Display and DisplayResourceKey only affect what the user sees.
                                // The Values entry alone decides what is stored.
                                Display = "Linear", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_LinearInterplate", Value = "MMComboBoxInterpolate_MultiMap_1"
                                , Values = 
                                { new CxvMultiMapValue()
                                    {
                                        // Linear maps to LINEAR, Spline-linear to LIN-SPLINE,
                                        // Spline-RRSB to LOG-SPLINE and Fitting to FITTING.
                                        Variable = "MMComboBoxInterpolate_var1", Value="LINEAR"
                                    }
                                    }
                            }
                    , new CxvMultiMapOption()
                            {
                                Display = "Spline-linear", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SplineInterplate", Value = "MMComboBoxInterpolate_MultiMap_2"
                                , Values = 
                                { new CxvMultiMapValue()
                                    {
                                        Variable = "MMComboBoxInterpolate_var1", Value="LIN-SPLINE"
                                    }
                                    }
                            }
                    , new CxvMultiMapOption()
                            {
                                Display = "Spline-RRSB", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBInterplate", Value = "MMComboBoxInterpolate_MultiMap_3"
                                , Values = 
                                { new CxvMultiMapValue()
                                    {
                                        Variable = "MMComboBoxInterpolate_var1", Value="LOG-SPLINE"
                                    }
                                    }
                            }
                    , new CxvMultiMapOption()
                            {
                                Display = "Fitting", DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Fitting", Value = "MMComboBoxInterpolate_MultiMap_4"
                                , Values = 
                                { new CxvMultiMapValue()
                                    {
                                        Variable = "MMComboBoxInterpolate_var1", Value="FITTING"
                                    }
                                    }
                            }
                    } , Variables = { 
                    new CxvMultiMapVariable()
                        {
                            // The Variable names used in the options resolve through this list.
                            // Its single entry ties all four options to @main.Input.INTERPOLATE.
                            Name = "MMComboBoxInterpolate_var1", DataPath = "@main.Input.INTERPOLATE"
                        }
                    }
                });
        
        public object MMCheckBox_Plitt
        {
            get
            {
                return this.GetValue(MMCheckBox_Plitt_Property);
            }
            
        }
        
        public static readonly CxvPropertyDeclaration MMCheckBox_Plitt_Property = CxvPropertyDeclaration.Register("MMCheckBox_Plitt", typeof(MMClassifier_Input_DenCurve_ViewModel), new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.OPT_PLITT", TrueValue="YES", FalseValue="NO"
                    ,IsVisibleCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.IFITTING"
                    }
                });
        
        public object MMCheckBox_Rogers
        {
            get
            {
                return this.GetValue(MMCheckBox_Rogers_Property);
            }
            
        }
        
        /// <summary>
        /// Uses the same YES/NO mapping and IFITTING visibility test as the Plitt box, stored in
        /// OPT_ROGERS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Rogers_Property = CxvPropertyDeclaration.Register("MMCheckBox_Rogers", typeof(MMClassifier_Input_DenCurve_ViewModel), new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.OPT_ROGERS", TrueValue="YES", FalseValue="NO"
                    ,IsVisibleCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.IFITTING"
                    }
                });
        
        public object MMCheckBox_Whiten
        {
            get
            {
                return this.GetValue(MMCheckBox_Whiten_Property);
            }
            
        }
        
        /// <summary>
        /// Uses the same mapping and visibility test, stored in OPT_WHITEN.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Whiten_Property = CxvPropertyDeclaration.Register("MMCheckBox_Whiten", typeof(MMClassifier_Input_DenCurve_ViewModel), new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.OPT_WHITEN", TrueValue="YES", FalseValue="NO"
                    ,IsVisibleCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.IFITTING"
                    }
                });
        
        public object MMCheckBox_Molerus
        {
            get
            {
                return this.GetValue(MMCheckBox_Molerus_Property);
            }
            
        }
        
        /// <summary>
        /// Uses the same mapping and visibility test, stored in OPT_MOLERUS. All four option boxes
        /// appear and disappear together because they share one condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox_Molerus_Property = CxvPropertyDeclaration.Register("MMCheckBox_Molerus", typeof(MMClassifier_Input_DenCurve_ViewModel), new CxvBooleanProperty()
                {
                    DataPath = "@main.Input.OPT_MOLERUS", TrueValue="YES", FalseValue="NO"
                    ,IsVisibleCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.IFITTING"
                    }
                });
        
        
        public class MMScrollArea1_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
                
            }
            
            /// <summary>
            /// First column: the GEFFDEN element selected by this row's y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMClassifier_Input_DenCurve_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
                        {
                            DataPath = "@main.Input.GEFFDEN.@y"
                        });
            
            public object MMTextBox2_var1
            {
                get
                {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
                
            }
            
            /// <summary>
            /// Second column: the DEN_EFF element for the same y. The two columns therefore line up
            /// row by row, while the row count follows GEFFDEN alone.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMClassifier_Input_DenCurve_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty()
                        {
                            DataPath = "@main.Input.DEN_EFF.@y"
                        });
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    /// <summary>
    /// Interaction logic for MMClassifier_Input_DenCurve.xaml
    /// </summary>
    [ProgIdAttribute("MMClassifier.MMClassifier_Input_DenCurve")]
    public partial class MMClassifier_Input_DenCurve : BelneLia.LanroVex.MMControls.MMTabPage
    {
        /// <summary>
        /// Runs when the page is created.
        /// </summary>
        public MMClassifier_Input_DenCurve()
        {
            // The view model type is set before InitializeComponent builds the controls from the
            // markup.
            this.ViewModelType = typeof(MMClassifier_Input_DenCurve_ViewModel);

            this.InitializeComponent();
        }
    }
}
