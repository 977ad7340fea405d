using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMForms.Blocks.Multifrac;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// View-model of the column target page.
    /// </summary>
    public class MMMultifrac_Coltar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each property get accesses the variable by the DataPath of its declaration.
        /// @main denotes the block's data.
        /// </summary>
        public object TARG1
        {
            // TARG1 is read from the node itself instead of its @id, and both tab states use it to
            // decide whether they are accessible.
            get { return GetValue(TARG1_Property); }
        }
        public object TARG2
        {
            get { return GetValue(TARG2_Property); }
        }
        public object KEYSPEC
        {
            get { return GetValue(KEYSPEC_Property); }
        }
        /// <summary>
        /// KEYTEST and KEYTEST2 feed only the completion state of tab1. Nothing on the target tab
        /// reads them.
        /// </summary>
        public object KEYTEST
        {
            get { return GetValue(KEYTEST_Property); }
        }
        public object KEYTEST2
        {
            get { return GetValue(KEYTEST2_Property); }
        }
        /// <summary>
        /// TARGENT and the two KEYENT variables decide whether a tab counts as entered. Each tab
        /// has its own set, so typing into one tab does not mark the other.
        /// </summary>
        public object TARGENT
        {
            get { return GetValue(TARGENT_Property); }
        }
        public object KEYENT
        {
            get { return GetValue(KEYENT_Property); }
        }
        public object KEYENT1
        {
            get { return GetValue(KEYENT1_Property); }
        }
        /// <summary>
        /// tab state for tab tab0.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        /// <summary>
        /// tab state for tab tab1.
        /// </summary>
        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        /// <summary>
        /// Property bound to the TARG1 variable of the block
        /// </summary>
        public static readonly CxvPropertyDeclaration TARG1_Property = CxvPropertyDeclaration.Register(
                    "TARG1", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvVariableProperty() { DataPath = "@main.CC Nodes.TARG1" });

        /// <summary>
        /// Property bound to the TARG2.@id variable of the block
        /// </summary>
        public static readonly CxvPropertyDeclaration TARG2_Property = CxvPropertyDeclaration.Register(
                    "TARG2", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvVariableProperty() { DataPath = "@main.CC Nodes.TARG2.@id" });

        /// <summary>
        /// Property bound to the KEYSPEC.@id variable of the block
        /// </summary>
        public static readonly CxvPropertyDeclaration KEYSPEC_Property = CxvPropertyDeclaration.Register(
                    "KEYSPEC", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYSPEC.@id" });

        /// <summary>
        /// Property bound to the KEYTEST.@id variable of the block
        /// </summary>
        public static readonly CxvPropertyDeclaration KEYTEST_Property = CxvPropertyDeclaration.Register(
                    "KEYTEST", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYTEST.@id" });

        /// <summary>
        /// Property bound to the KEYTEST2.@id variable of the block
        /// </summary>
        public static readonly CxvPropertyDeclaration KEYTEST2_Property = CxvPropertyDeclaration.Register(
                    "KEYTEST2", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYTEST2.@id" });

        /// <summary>
        /// Property bound to the TARGENT.@id variable of the block
        /// </summary>
        public static readonly CxvPropertyDeclaration TARGENT_Property = CxvPropertyDeclaration.Register(
                    "TARGENT", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvVariableProperty() { DataPath = "@main.CC Nodes.TARGENT.@id" });

        /// <summary>
        /// Property bound to the KEYENT.@id variable of the block
        /// </summary>
        public static readonly CxvPropertyDeclaration KEYENT_Property = CxvPropertyDeclaration.Register(
                    "KEYENT", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYENT.@id" });

        /// <summary>
        /// Property bound to the KEYENT1.@id variable of the block
        /// </summary>
        public static readonly CxvPropertyDeclaration KEYENT1_Property = CxvPropertyDeclaration.Register(
                    "KEYENT1", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEYENT1.@id" });

        /// <summary>
        /// State of tab0, i.e. is it accessible/entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
                    "tab0_var", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvTabItemProperty() 
            { 
                AccessibleDataPaths = { "@TARG1" },
                EnteredDataPaths = { "@TARGENT" }
            }
            );

        /// <summary>
        /// State of tab1, i.e. is it completed/accessible/entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
                    "tab1_var", typeof(MMMultifrac_Coltar_ViewModel),
                    new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@KEYTEST", "@KEYTEST2" },
                AccessibleDataPaths = { "@TARG1" },
                EnteredDataPaths = { "@KEYENT", "@KEYENT1" }
            }
            );
}

/// <summary>
/// Interaction logic for MMMultifrac_Coltar.xaml
/// </summary>
/// 
[ProgId("MMMultifrac.MMMultifrac_Coltar")]
public partial class MMMultifrac_Coltar : MMTabTemplate
{
        /// <summary>
        /// The view-model and the ProgId are declared in this file. The companion code-behind adds
        /// nothing, so this constructor is the only setup the template gets.
        /// </summary>
        public MMMultifrac_Coltar()
        {
            // The view-model type is set before InitializeComponent, so the tab strip's bindings
            // resolve against this view-model.
            this.ViewModelType = typeof(MMMultifrac_Coltar_ViewModel);
            this.InitializeComponent();
        }
}
}
