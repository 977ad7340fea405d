/*
 * Declares the results tab for the pipeline block: a view model and a template class that names it
 * as its view model type. The view model's property declarations bind display names to values
 * under @main.Output, plus one under @main.CC Nodes. Two tab item declarations list, as accessible
 * data paths, the names of two of those properties prefixed with @.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline {
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;

    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using System.Runtime.InteropServices;

    
    public class MMPipeline_Result_ViewModel : MMTabPageViewModel {

        
        /// <summary>
        /// FRPROP is the only result property read from CC Nodes rather than Output.
        /// </summary>
        public static readonly CxvPropertyDeclaration FRPROP_Property = CxvPropertyDeclaration.Register("FRPROP", typeof (MMPipeline_Result_ViewModel), new CxvVariableProperty {
            DataPath = "@main.CC Nodes.FRPROP"});
        public object FRPROP {
            get { return this.GetValue(FRPROP_Property); }
        }

        
        /// <summary>
        /// The property names do not follow the output names: ACCRESPROP reads PRES_OUT and
        /// ACCRESPROF reads IN_PRES_OUT. Match by DataPath, not by name, when tracing a value.
        /// </summary>
        public static readonly CxvPropertyDeclaration ACCRESPROP_Property = CxvPropertyDeclaration.Register("ACCRESPROP", typeof (MMPipeline_Result_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.PRES_OUT"});
        public object ACCRESPROP {
            get { return this.GetValue(ACCRESPROP_Property); }
        }

        
        public static readonly CxvPropertyDeclaration ACCRESSTREAM_Property = CxvPropertyDeclaration.Register("ACCRESSTREAM", typeof (MMPipeline_Result_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.NODENAME_IN"});
        public object ACCRESSTREAM {
            get { return this.GetValue(ACCRESSTREAM_Property); }
        }

        
        public static readonly CxvPropertyDeclaration ACCRESPROF_Property = CxvPropertyDeclaration.Register("ACCRESPROF", typeof (MMPipeline_Result_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.IN_PRES_OUT"});
        public object ACCRESPROF {
            get { return this.GetValue(ACCRESPROF_Property); }
        }

        
        public static readonly CxvPropertyDeclaration DENSPROF_Property = CxvPropertyDeclaration.Register("DENSPROF", typeof (MMPipeline_Result_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Output.DENS_CUMLT"});
        public object DENSPROF {
            get { return this.GetValue(DENSPROF_Property); }
        }

        
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof (MMPipeline_Result_ViewModel), new CxvTabItemProperty {
            AccessibleDataPaths = {"@ACCRESSTREAM"}});
        public object tab1_var {
            get { return this.GetValue(tab1_var_Property); }
        }

        
        /// <summary>
        /// This follows the same pattern as tab1_var, listing the ACCRESPROP declaration that reads
        /// PRES_OUT.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof (MMPipeline_Result_ViewModel), new CxvTabItemProperty {
            AccessibleDataPaths = {"@ACCRESPROP"}});
        public object tab4_var {
            get { return this.GetValue(tab4_var_Property); }
        }
    }

    [ProgId("MMPipeline.MMPipeline_Result")]
    public partial class MMPipeline_Result : MMTabTemplate {
        public MMPipeline_Result() {
            // This uses the same order as the edit tab, setting the view model type before
            // InitializeComponent, though this class derives from MMTabTemplate rather than
            // MMTabPage.
            this.ViewModelType = typeof(MMPipeline_Result_ViewModel);
            InitializeComponent();
        }
    }
}
