/*
 * Builds a tab page for convergence option settings, together with the view model that links its
 * controls to entries under the @main.Input data path. The view only names its view model type,
 * and the view model declares its properties as static CxvPropertyDeclaration registrations. These
 * are plain variable paths, option maps that turn a combo box choice into a keyword, a parameter,
 * and one collection. Each public property reads its value through base.GetValue with the matching
 * declaration. A lazily created reset command writes null to the Value of seven of these
 * properties through string paths, and leaves the two MMAdvCombo1 properties as they are.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// The attribute defines the ProgID of the view.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_DMOAdv_Linea2")]
    public partial class MMEOConv_DMOAdv_Linea2 : MMTabPage
    {
        /// <summary>
        /// The public constructor of the view implementation.
        /// </summary>
        public MMEOConv_DMOAdv_Linea2()
            : base()
        {
            // Provide the implementation class of the view model for this view implementation.
            base.ViewModelType = typeof(MMEOConv_DMOAdv_Linea2_ViewModel);
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the markup content of the page is built.
            InitializeComponent();
        }
    }

    /// <summary>
    /// The view model class implementing the behavior for the view.
    /// </summary>
    public class MMEOConv_DMOAdv_Linea2_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The attached property declaration for the property 'MMLBUText3_var1'.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText3_var1", typeof(MMEOConv_DMOAdv_Linea2_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DENSITYRATIO.@mode",
            });

        /// <summary>
        /// The attached property declaration for the property 'MMSpinBox1_var1'.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox1_var1", typeof(MMEOConv_DMOAdv_Linea2_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.MINBTFSIZE.@mode",
            });

        /// <summary>
        /// The attached property declaration for the property 'MMComboBox5_MultiMap'.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox5_MultiMap", typeof(MMEOConv_DMOAdv_Linea2_ViewModel), new CxvMultiMapProperty()
            {
                Variables = {
                    new CxvMultiMapVariable() { Name="MMComboBox5_var1", DataPath = "@main.Input.SINGULARHAND.@mode" },
                },
                Options = {
                    new CxvMultiMapOption() { Display="Normal", Value="MMComboBox5_MultiMapOption_1", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Normal", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox5_var1", Value="NORMAL"},
                        }},
                    new CxvMultiMapOption() { Display="Active", Value="MMComboBox5_MultiMapOption_2", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Active", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox5_var1", Value="ACTIVE"},
                        }},
                    new CxvMultiMapOption() { Display="Structural", Value="MMComboBox5_MultiMapOption_3", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Structural", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox5_var1", Value="STRUCTURAL"},
                        }},
                    new CxvMultiMapOption() { Display="None", Value="MMComboBox5_MultiMapOption_4", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_None", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox5_var1", Value="NONE"},
                        }},
                },
            });

        /// <summary>
        /// The attached property declaration for the property 'MMComboBox4_MultiMap'.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox4_MultiMap", typeof(MMEOConv_DMOAdv_Linea2_ViewModel), new CxvMultiMapProperty()
            {
                Variables = {
                    new CxvMultiMapVariable() { Name="MMComboBox4_var1", DataPath = "@main.Input.BTF.@mode" },
                },
                Options = {
                    new CxvMultiMapOption() { Display="Yes", Value="MMComboBox4_MultiMapOption_1", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Yes", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox4_var1", Value="YES"},
                        }},
                    new CxvMultiMapOption() { Display="No", Value="MMComboBox4_MultiMapOption_2", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_No", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox4_var1", Value="NO"},
                        }},
                },
            });

        /// <summary>
        /// The attached property declaration for the property 'MMComboBox2_MultiMap'.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox2_MultiMap", typeof(MMEOConv_DMOAdv_Linea2_ViewModel), new CxvMultiMapProperty()
            {
                Variables = {
                    new CxvMultiMapVariable() { Name="MMComboBox2_var1", DataPath = "@main.Input.FACTORSPEED.@mode" },
                },
                Options = {
                    new CxvMultiMapOption() { Display="Normal", Value="MMComboBox2_MultiMapOption_1", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Normal_1", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value="NORMAL"},
                        }},
                    new CxvMultiMapOption() { Display="Fast", Value="MMComboBox2_MultiMapOption_2", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Fast", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value="FAST"},
                        }},
                },
            });
    
        /// <summary>
        /// The attached property declaration for the property 'MMAdvCombo1_var2'.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var2", typeof(MMEOConv_DMOAdv_Linea2_ViewModel), new CxvParameterProperty()
            {
                Parameter = "mode",
            });

        /// <summary>
        /// The attached property declaration for the property 'MMComboBox1_MultiMap'.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap", typeof(MMEOConv_DMOAdv_Linea2_ViewModel), new CxvMultiMapProperty()
            {
                Variables = {
                    new CxvMultiMapVariable() { Name="MMComboBox1_var1", DataPath = "@main.Input.FREEONLY.@mode" },
                },
                Options = {
                    new CxvMultiMapOption() { Display="Yes", Value="MMComboBox1_MultiMapOption_1", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Yes_1", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value="YES"},
                        }},
                    new CxvMultiMapOption() { Display="No", Value="MMComboBox1_MultiMapOption_2", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_No_1", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value="NO"},
                        }},
                },
            });

        /// <summary>
        /// The attached property declaration for the property 'MMComboBox3_MultiMap'.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox3_MultiMap", typeof(MMEOConv_DMOAdv_Linea2_ViewModel), new CxvMultiMapProperty()
            {
                Variables = {
                    new CxvMultiMapVariable() { Name="MMComboBox3_var1", DataPath = "@main.Input.LUSTATS.@mode" },
                },
                Options = {
                    new CxvMultiMapOption() { Display="On", Value="MMComboBox3_MultiMapOption_1", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_On", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value="ON"},
                        }},
                    new CxvMultiMapOption() { Display="Off", Value="MMComboBox3_MultiMapOption_2", DisplayResourceKey = "MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Off", Values = {
                            new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value="OFF"},
                        }},
                },
            });

        /// <summary>
        /// The attached property declaration for the property 'MMAdvCombo1_var1'.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var1", typeof(MMEOConv_DMOAdv_Linea2_ViewModel), new CxvAdvCollectionProperty()
            {
                SelectedItemBinding="MMAdvCombo1_var2.Value",
                DataPath = "@main.Input.RESCVG",
                EnteredPaths = { "ENTDMO8" },
            });

        /// <summary>
        /// The property 'CmdReset_Command'.
        /// </summary>
        public ICommand CmdReset_Command
        {
            // The command is created on the first read rather than in a constructor, so a view
            // model that never has its reset command bound never allocates one.
            get
            {
                // After the first get the field is non-null, so every later read returns the same
                // CxvDelegateCommand instance bound to CmdReset_CommandExecute. The object type
                // argument means whatever command parameter the view passes is accepted and then
                // ignored by the handler.
                if (_CmdReset_Command == null) _CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
                // Returns the cached instance, so a binding that reads the property twice sees the
                // same command object.
                return _CmdReset_Command;
            }
        }
        /// <summary>
        /// Backing field for CmdReset_Command; it stays null until the property getter first runs.
        /// </summary>
        private ICommand _CmdReset_Command;



        /// <summary>
        /// The property 'MMLBUText3_var1'.
        /// </summary>
        public object MMLBUText3_var1
        {
            // Reads the variable property registered with the data path
            // @main.Input.DENSITYRATIO.@mode. The result is typed as object, and the reset method
            // reaches its Value member through the path MMLBUText3_var1.Value.
            get { return base.GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// The property 'MMSpinBox1_var1'.
        /// </summary>
        public object MMSpinBox1_var1
        {
            // Reads the variable property bound to @main.Input.MINBTFSIZE.@mode. It is the same
            // kind of declaration as MMLBUText3_var1, so both are cleared the same way by the
            // reset.
            get { return base.GetValue(MMSpinBox1_var1_Property); }
        }

        /// <summary>
        /// The property 'MMComboBox5_MultiMap'.
        /// </summary>
        public object MMComboBox5_MultiMap
        {
            // Returns the option map for SINGULARHAND, which pairs four options with four
            // keywords. For example, option value MMComboBox5_MultiMapOption_3 is declared with
            // the keyword STRUCTURAL for MMComboBox5_var1, and option _4 with NONE. Each option
            // also carries a resource key for its localized display text.
            get { return base.GetValue(MMComboBox5_MultiMap_Property); }
        }

        /// <summary>
        /// The property 'MMComboBox4_MultiMap'.
        /// </summary>
        public object MMComboBox4_MultiMap
        {
            // Option map for @main.Input.BTF.@mode with two options. MMComboBox4_MultiMapOption_1
            // pairs with YES and _2 with NO, so a third keyword would need another
            // CxvMultiMapOption entry in the declaration above.
            get { return base.GetValue(MMComboBox4_MultiMap_Property); }
        }
        /// <summary>
        /// The property 'MMComboBox2_MultiMap'.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            // Option map for FACTORSPEED, where MMComboBox2_MultiMapOption_1 pairs with NORMAL and
            // _2 with FAST. Its Normal option uses the resource key ending in Normal_1, which
            // keeps it distinct from the Normal entry of MMComboBox5.
            get { return base.GetValue(MMComboBox2_MultiMap_Property); }
        }
    
    
        /// <summary>
        /// The property 'MMAdvCombo1_var2'.
        /// </summary>
        public object MMAdvCombo1_var2
        {
            // Parameter property declared with Parameter "mode" and no data path. MMAdvCombo1_var1
            // names MMAdvCombo1_var2.Value as its SelectedItemBinding, so the collection's
            // selection and this parameter refer to the same value.
            get { return base.GetValue(MMAdvCombo1_var2_Property); }
        }

        /// <summary>
        /// The property 'MMComboBox1_MultiMap'.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            // Option map for FREEONLY with YES and NO options. Its resource keys carry a _1 suffix
            // so they do not clash with the Yes and No keys already used by MMComboBox4.
            get { return base.GetValue(MMComboBox1_MultiMap_Property); }
        }

        /// <summary>
        /// The property 'MMComboBox3_MultiMap'.
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            // Option map for LUSTATS, where MMComboBox3_MultiMapOption_1 pairs with ON and _2 with
            // OFF.
            get { return base.GetValue(MMComboBox3_MultiMap_Property); }
        }

        /// <summary>
        /// Handler run by CmdReset_Command. It ignores its parameter and pushes null into each
        /// listed property path one after another. It clears five option maps and two variable
        /// properties, and does not touch MMAdvCombo1_var1 or MMAdvCombo1_var2.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
            // These paths are plain strings built from the registered property names plus .Value,
            // so the compiler does not check them. Renaming a declaration or its public property
            // needs the matching string here changed by hand.
            this.ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", null);
            this.ResolveUpdateViewPropertyPath("MMComboBox4_MultiMap.Value", null);
            // The variable properties are cleared through their own Value, the same way as the
            // option maps, with no option or keyword involved.
            this.ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", null);
            // MMComboBox5 is the only four-option map, and it is reset the same way as the
            // two-option maps; the null goes to the map's Value, not to a particular option.
            this.ResolveUpdateViewPropertyPath("MMComboBox5_MultiMap.Value", null);
            this.ResolveUpdateViewPropertyPath("MMComboBox3_MultiMap.Value", null);
            // This is the last reset step. A new property that should also be cleared needs its
            // own line here, because the handler has no list of properties to loop over.
            this.ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
        }


        /// <summary>
        /// The property 'MMAdvCombo1_var1'.
        /// </summary>
        public object MMAdvCombo1_var1
        {
            // Returns the collection property rooted at @main.Input.RESCVG, with EnteredPaths
            // holding ENTDMO8. Its selected item is tied to MMAdvCombo1_var2.Value through
            // SelectedItemBinding, and neither property is part of the reset.
            get { return base.GetValue(MMAdvCombo1_var1_Property); }
        }
    }
}
