/*
 * Declares a results tab page and its view model for shell data: nine text values and one combo
 * box, each tied to a path under @main.Output. The static constructor registers every declaration
 * once for the type. The instance getters then read those declarations through GetValue. The page
 * class names the view model type before loading its markup. No property has a setter, so the view
 * model only exposes values and nothing here writes them back.
 */
using System;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// View model for the shell results tab; on top of MMTabPageViewModel it adds only static
    /// property declarations and matching getters.
    /// </summary>
    public class MMHeatx_dresul_shell_ViewModel : MMTabPageViewModel
    {
       /// <summary>
       /// These fields have no initializers because the static constructor assigns all ten; being
       /// readonly, nothing else can reassign them afterwards.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMLBUText1_9_var1_Property;
       public static readonly CxvPropertyDeclaration MMLBUText1_8_var1_Property;
       public static readonly CxvPropertyDeclaration MMLBUText1_7_var1_Property;
       public static readonly CxvPropertyDeclaration MMLBUText1_6_var1_Property;
       public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property;
       public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property;
       public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property;
       public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property;
       public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property;
       /// <summary>
       /// Unlike the nine text declarations above, this one is registered as a multi-map rather
       /// than as a single variable path.
       /// </summary>
       public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
    
        /// <summary>
        /// Each getter hands its static declaration to the inherited GetValue and returns the
        /// result as object, with no conversion or caching here.
        /// </summary>
        public object MMLBUText1_9_var1
        {
          get { return GetValue(MMLBUText1_9_var1_Property); }
        }
        public object MMLBUText1_8_var1
        {
          get { return GetValue(MMLBUText1_8_var1_Property); }
        }
        public object MMLBUText1_7_var1
        {
          get { return GetValue(MMLBUText1_7_var1_Property); }
        }
        public object MMLBUText1_6_var1
        {
          get { return GetValue(MMLBUText1_6_var1_Property); }
        }
        public object MMLBUText1_5_var1
        {
          get { return GetValue(MMLBUText1_5_var1_Property); }
        }
        public object MMLBUText1_4_var1
        {
          get { return GetValue(MMLBUText1_4_var1_Property); }
        }
        public object MMLBUText1_2_var1
        {
          get { return GetValue(MMLBUText1_2_var1_Property); }
        }
        public object MMLBUText1_1_var1
        {
          get { return GetValue(MMLBUText1_1_var1_Property); }
        }
        public object MMLBUText1_0_var1
        {
          get { return GetValue(MMLBUText1_0_var1_Property); }
        }
        /// <summary>
        /// Returns the combo box state through the multi-map declaration, not through a single data
        /// path.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
          get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
        /// <summary>
        /// No per-instance setup is needed, because all declarations are static and shared by every
        /// instance.
        /// </summary>
        public MMHeatx_dresul_shell_ViewModel()
        {
        }
        
        /// <summary>
        /// Runs once before the type is first used, so every declaration is registered before any
        /// getter can pass it to GetValue. Each registered name string repeats its property's name;
        /// keep the two in step when renaming either.
        /// </summary>
        static MMHeatx_dresul_shell_ViewModel()
        {
            // Each variable property reads exactly one output path; this one reads TUBES_IN_WIN.
            // The numeric suffix in the name is only a label and does not follow the order of the
            // paths.
            MMLBUText1_9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_9_var1", typeof(MMHeatx_dresul_shell_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.TUBES_IN_WIN"
           });
            MMLBUText1_8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_8_var1", typeof(MMHeatx_dresul_shell_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.SHELL_MIXED"
           });
            MMLBUText1_7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_7_var1", typeof(MMHeatx_dresul_shell_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.TUBE_MIXED"
           });
            MMLBUText1_6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(MMHeatx_dresul_shell_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.SHELL_BND_SP"
           });
            MMLBUText1_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMHeatx_dresul_shell_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.SHELL_DIAM"
           });
            MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_dresul_shell_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.TUBE_FLOW"
           });
            MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_dresul_shell_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.TUBE_NPASS"
           });
            MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_dresul_shell_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.ORIENTATION"
           });
            MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_dresul_shell_ViewModel), new CxvVariableProperty()
           {
              DataPath = "@main.Output.NSEAL_STRIP"
           });
            // A multi-map pairs one or more named variables with a fixed list of options. Here it
            // has one variable and seven options.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeatx_dresul_shell_ViewModel), new CxvMultiMapProperty()
           {
              Variables = { 
                  new  CxvMultiMapVariable()
                        {
                           // Every option's CxvMultiMapValue refers back to this variable by the
                           // Name string, so the two strings must match exactly.
                           Name = "MMComboBox1_var1", DataPath = "@main.Output.TEMA_TYPE"
                        }
               },
              Options={
                  new CxvMultiMapOption()
                        {
                           // Each lettered option carries literal Display text and a
                           // DisplayResourceKey for localized text. It also has an option Value of
                           // the form MMComboBox1_MultiMapOption_n and the letter it pairs with
                           // the variable. For example, option 2 pairs "F - Two pass shell" with
                           // "F".
                           Display = "E - One pass shell",
DisplayResourceKey = "MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_E___One_pass_shell",
                           Value = "MMComboBox1_MultiMapOption_1",
                           Values = { 
                              new CxvMultiMapValue()
                              {
                                 // All six lettered options name the same variable, so they differ
                                 // only in their text, their option Value and their letter.
                                 Variable = "MMComboBox1_var1",
                                 Value = "E"
                             }
                           }
                       },
                  new CxvMultiMapOption()
                        {
                           Display = "F - Two pass shell",
DisplayResourceKey = "MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_F___Two_pass_shell",
                           Value = "MMComboBox1_MultiMapOption_2",
                           Values = { 
                              new CxvMultiMapValue()
                              {
                                 Variable = "MMComboBox1_var1",
                                 Value = "F"
                             }
                           }
                       },
                  new CxvMultiMapOption()
                        {
                           Display = "G - Split flow shell",
DisplayResourceKey = "MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_G___Split_flow_shell",
                           Value = "MMComboBox1_MultiMapOption_3",
                           Values = { 
                              new CxvMultiMapValue()
                              {
                                 Variable = "MMComboBox1_var1",
                                 Value = "G"
                             }
                           }
                       },
                  new CxvMultiMapOption()
                        {
                           Display = "H - Double split flow shell",
DisplayResourceKey = "MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_H___Double_split_flow_shell",
                           Value = "MMComboBox1_MultiMapOption_4",
                           Values = { 
                              new CxvMultiMapValue()
                              {
                                 Variable = "MMComboBox1_var1",
                                 Value = "H"
                             }
                           }
                       },
                  new CxvMultiMapOption()
                        {
                           Display = "J - Divided flow shell",
DisplayResourceKey = "MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_J___Divided_flow_shell",
                           Value = "MMComboBox1_MultiMapOption_5",
                           Values = { 
                              new CxvMultiMapValue()
                              {
                                 Variable = "MMComboBox1_var1",
                                 Value = "J"
                             }
                           }
                       },
                  new CxvMultiMapOption()
                        {
                           Display = "X - Cross flow shell",
DisplayResourceKey = "MMHeatx_dresul_shell_ViewModel__CxvMultiMapOption_Display_X___Cross_flow_shell",
                           Value = "MMComboBox1_MultiMapOption_6",
                           Values = { 
                              new CxvMultiMapValue()
                              {
                                 Variable = "MMComboBox1_var1",
                                 Value = "X"
                             }
                           }
                       },
                  new CxvMultiMapOption()
                        {
                           Display = "",
                           Values = { 
                              new CxvMultiMapValue()
                              {
                                 // Unlike the six options before it, the seventh sets neither an
                                 // option Value, a variable Value nor a resource key.
                                 Variable = "MMComboBox1_var1"
                             }
                           }
                       }
               }

           });
        }
    }
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMHeatx.MMHeatx_dresul_shell")]
    public partial class MMHeatx_dresul_shell : MMTabPage
    {
        /// <summary>
        /// Builds the shell results page around its view model type.
        /// </summary>
        public MMHeatx_dresul_shell()
            : base()
        {
            // The view model type is set before InitializeComponent, so it is already in place
            // when the generated markup loading runs.
            this.ViewModelType = typeof(MMHeatx_dresul_shell_ViewModel);
            InitializeComponent();
        }
    }
}
