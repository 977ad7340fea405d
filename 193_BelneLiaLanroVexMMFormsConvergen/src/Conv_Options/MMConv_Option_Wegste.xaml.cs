/*
 * Defines a tab page view and a view model that exposes six values read from "@main.Input" data
 * paths. The constructor sets the view-model type before InitializeComponent builds the XAML,
 * which is the reverse of the order in the batch-options views. Every property is a read-only
 * getter that calls GetValue with its registered declaration.
 */
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
    [ProgId("MMConv_Options.MMConv_Option_Wegste")]
    public partial class MMConv_Option_Wegste : MMTabPage
    {
        public MMConv_Option_Wegste()
        {
            ViewModelType = typeof(MMConv_Option_Wegste_ViewModel);
            InitializeComponent();
        }
    }

    public class MMConv_Option_Wegste_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// MMSpinBox1_display reads NACCELERATE, while spnAccelearate_display below reads
        /// ACCELERATE. The property names do not mirror the data paths, so match them by path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_display_Property = CxvPropertyDeclaration.Register("MMSpinBox1_display", typeof(MMConv_Option_Wegste_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.NACCELERATE" });

        public object MMSpinBox1_display { get { return GetValue(MMSpinBox1_display_Property); } }

        public static readonly CxvPropertyDeclaration spnAccelearate_display_Property = CxvPropertyDeclaration.Register("spnAccelearate_display", typeof(MMConv_Option_Wegste_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.ACCELERATE" });

        public object spnAccelearate_display { get { return GetValue(spnAccelearate_display_Property); } }

        /// <summary>
        /// The four WEG_ paths follow: WAIT, MAXIT, QMIN and QMAX, each bound to its own display
        /// property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnWait_display_Property = CxvPropertyDeclaration.Register("spnWait_display", typeof(MMConv_Option_Wegste_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.WEG_WAIT" });

        public object spnWait_display { get { return GetValue(spnWait_display_Property); } }

        public static readonly CxvPropertyDeclaration spnWegMaxit_display_Property = CxvPropertyDeclaration.Register("spnWegMaxit_display", typeof(MMConv_Option_Wegste_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.WEG_MAXIT" });

        public object spnWegMaxit_display { get { return GetValue(spnWegMaxit_display_Property); } }

        public static readonly CxvPropertyDeclaration lbtuWegQmin_display_Property = CxvPropertyDeclaration.Register("lbtuWegQmin_display", typeof(MMConv_Option_Wegste_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.WEG_QMIN" });

        public object lbtuWegQmin_display { get { return GetValue(lbtuWegQmin_display_Property); } }

        public static readonly CxvPropertyDeclaration lbtuWegQmax_display_Property = CxvPropertyDeclaration.Register("lbtuWegQmax_display", typeof(MMConv_Option_Wegste_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.WEG_QMAX" });

        public object lbtuWegQmax_display { get { return GetValue(lbtuWegQmax_display_Property); } }

        /// <summary>
        /// The constructor adds nothing. All of this view model's properties come from the static
        /// declarations above.
        /// </summary>
        public MMConv_Option_Wegste_ViewModel()
        { }
    }

}
