/*
 * A tab page for a design-spec variable wizard that registers its view model type and then builds
 * its XAML. When asked to focus its first control, it puts keyboard focus on the edit part inside
 * the variable-type combo box, then runs the base handling.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    /// <summary>
    /// Interaction logic for mmdesignspe_input_varwiz.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMDesignSpec.MMDesignSpe_Input_VarWiz")]
    public partial class MMDesignSpe_Input_VarWiz : MMTabPage
    {
        public MMDesignSpe_Input_VarWiz()
        {
            this.ViewModelType = typeof(MMDesignSpe_Input_VarWiz_ViewModel);
            this.InitializeComponent();
        }

        protected override void DoFocusFirstControl()
        {
            // Focus targets the named edit part inside the combo box's template, not the combo box
            // itself. If that part is missing or is not a FrameworkElement, null is passed
            // instead.
            System.Windows.Input.Keyboard.Focus(cboVarTypevw.Template.FindName("PART_editControl", cboVarTypevw) as System.Windows.FrameworkElement);
            base.DoFocusFirstControl();
        }
    }
}
