/*
 * Declares a results tab page and its view model for tube data: twelve text values, each
 * registered as a CxvVariableProperty on one @main.Output path. The declarations are registered by
 * static field initializers rather than a static constructor. Those initializers run in textual
 * order before the type is first used, so every getter finds its declaration already set. As on
 * the shell page, the page class names its view model type before loading its markup, and no
 * property has a setter.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// View model for the tube results tab; it adds twelve get-only properties to
    /// MMTabPageViewModel and holds no instance state.
    /// </summary>
    public class MMHeatx_dresul_tubes_ViewModel : MMTabPageViewModel
    {
       /// <summary>
       /// Each declaration is registered inline with its property's name and this view model as
       /// owner type; a renamed property needs the matching string changed too.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.TUBE_THCOND"
           });
       public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.TUBE_LENGTH"
           });
       /// <summary>
       /// Name suffixes are labels, not positions: the declaration suffixed 1_9 reads PITCH and is
       /// registered third.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMLBUText1_9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_9_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.PITCH"
           });
       public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.IN_DIAM_RES"
           });
       public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.OUT_DIAM_RES"
           });
       public static readonly CxvPropertyDeclaration MMLBUText1_6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.WALL_THICK"
           });
       /// <summary>
       /// From here on the names switch from the MMLBUText1_n pattern to MMLBUTextn; the
       /// registration itself is the same.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.TUBE_TYPE"
           });
       public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.TOTAL_NUMBER"
           });
       public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.NOMINAL_SIZE"
           });
       public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.BWG"
           });
       public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.PATTERN"
           });
       /// <summary>
       /// The last of the twelve declarations reads MATERIAL.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_dresul_tubes_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.MATERIAL"
           });
    
        /// <summary>
        /// Each getter passes its declaration to the inherited GetValue and returns the result
        /// unchanged as object.
        /// </summary>
        public object MMLBUText1_0_var1
        {
          get { return GetValue(MMLBUText1_0_var1_Property); }
        }
        public object MMLBUText1_2_var1
        {
          get { return GetValue(MMLBUText1_2_var1_Property); }
        }
        public object MMLBUText1_9_var1
        {
          get { return GetValue(MMLBUText1_9_var1_Property); }
        }
        public object MMLBUText1_4_var1
        {
          get { return GetValue(MMLBUText1_4_var1_Property); }
        }
        public object MMLBUText1_5_var1
        {
          get { return GetValue(MMLBUText1_5_var1_Property); }
        }
        public object MMLBUText1_6_var1
        {
          get { return GetValue(MMLBUText1_6_var1_Property); }
        }
        public object MMLBUText2_var1
        {
          get { return GetValue(MMLBUText2_var1_Property); }
        }
        public object MMLBUText3_var1
        {
          get { return GetValue(MMLBUText3_var1_Property); }
        }
        public object MMLBUText4_var1
        {
          get { return GetValue(MMLBUText4_var1_Property); }
        }
        public object MMLBUText5_var1
        {
          get { return GetValue(MMLBUText5_var1_Property); }
        }
        public object MMLBUText6_var1
        {
          get { return GetValue(MMLBUText6_var1_Property); }
        }
        public object MMLBUText7_var1
        {
          get { return GetValue(MMLBUText7_var1_Property); }
        }
        /// <summary>
        /// No per-instance setup is needed, because all declarations are static and shared by every
        /// instance.
        /// </summary>
        public MMHeatx_dresul_tubes_ViewModel()
        {
        }
    }
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMHeatx.MMHeatx_dresul_tubes")]
    public partial class MMHeatx_dresul_tubes : MMTabPage
    {
        /// <summary>
        /// Builds the tube results page around its view model type.
        /// </summary>
        public MMHeatx_dresul_tubes()
            : base()
        {
            // As in the shell page, the type is assigned before InitializeComponent so it is set
            // when the generated markup loading runs.
            this.ViewModelType = typeof(MMHeatx_dresul_tubes_ViewModel);
            InitializeComponent();
        }
    }
}
