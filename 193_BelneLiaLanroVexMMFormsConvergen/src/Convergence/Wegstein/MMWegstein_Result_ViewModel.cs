/*
 * Backs the Wegstein convergence result form. It has three tabs, and each tab lists the view-model
 * properties that it shows. Variable declarations read values from paths under @main.Output, and
 * one declaration reads a form parameter named "sum". The tab declarations refer to those
 * properties by "@" name and not by data path, so each tab depends on the names registered in this
 * class. The form class derives from MMTabTemplate, sets this view-model type and loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{
    public class MMWegstein_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Despite the property name varval3, the bound output path is VAR_VAL6.
        /// </summary>
        public static readonly CxvPropertyDeclaration varval3_Property = CxvPropertyDeclaration.Register("varval3", typeof(MMWegstein_Result_ViewModel), new CxvVariableProperty 
                {
                    DataPath = "@main.Output.VAR_VAL6"
                });
        
        /// <summary>
        /// vsum and vsumds read CVSTAT and CVSTATDS respectively. Both are grouped under the first
        /// tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration vsum_Property = CxvPropertyDeclaration.Register("vsum", typeof(MMWegstein_Result_ViewModel), new CxvVariableProperty 
                {
                    DataPath = "@main.Output.CVSTAT"
                });
        
        /// <summary>
        /// vtearh reads the NUMBER output and is the only entry listed for the second tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration vtearh_Property = CxvPropertyDeclaration.Register("vtearh", typeof(MMWegstein_Result_ViewModel), new CxvVariableProperty 
                {
                    DataPath = "@main.Output.NUMBER"
                });
        
        /// <summary>
        /// This declaration uses CxvParameterProperty, which takes a named Parameter, "sum",
        /// instead of an output data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration sum_Property = CxvPropertyDeclaration.Register("sum", typeof(MMWegstein_Result_ViewModel), new CxvParameterProperty 
                {
                    Parameter = "sum"
                });
        
        public static readonly CxvPropertyDeclaration vsumds_Property = CxvPropertyDeclaration.Register("vsumds", typeof(MMWegstein_Result_ViewModel), new CxvVariableProperty 
                {
                    DataPath = "@main.Output.CVSTATDS"
                });
        
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMWegstein_Result_ViewModel), new CxvTabItemProperty 
                {
                    AccessibleDataPaths = 
                    {
                        "@vsum", 
                        "@vsumds"
                    }
                });
        
        /// <summary>
        /// Second tab: exposes only vtearh.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMWegstein_Result_ViewModel), new CxvTabItemProperty 
                {
                    AccessibleDataPaths = 
                    {
                        "@vtearh"
                    }
                });
        
        /// <summary>
        /// Third tab: exposes only varval3, which is bound to VAR_VAL6.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMWegstein_Result_ViewModel), new CxvTabItemProperty 
                {
                    AccessibleDataPaths = 
                    {
                        "@varval3"
                    }
                });
        
        /// <summary>
        /// All getters are read-only and return object from GetValue, so the result values are not
        /// written back through this view model.
        /// </summary>
        public object varval3
        {
            get
            {
                return this.GetValue(varval3_Property);
            }
        }
        
        public object vsum
        {
            get
            {
                return this.GetValue(vsum_Property);
            }
        }
        
        public object vtearh
        {
            get
            {
                return this.GetValue(vtearh_Property);
            }
        }
        
        public object sum
        {
            get
            {
                return this.GetValue(sum_Property);
            }
        }
        
        public object vsumds
        {
            get
            {
                return this.GetValue(vsumds_Property);
            }
        }
        
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }
        
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }
        
        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMWegstein_Result.xaml.
    /// This form displays Results in Convergence Result Form for Wegstein method.
    /// </summary>
    /// <ProgId>
    /// MMWegstein.MMWegstein_Result
    /// </ProgId>
    [ProgId("MMWegstein.MMWegstein_Result")]
    public partial class MMWegstein_Result : MMTabTemplate, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Unlike the input tabs, this form derives from MMTabTemplate. It still sets its
        /// view-model type before loading the XAML.
        /// </summary>
        public MMWegstein_Result() {
            this.ViewModelType = typeof(MMWegstein_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
