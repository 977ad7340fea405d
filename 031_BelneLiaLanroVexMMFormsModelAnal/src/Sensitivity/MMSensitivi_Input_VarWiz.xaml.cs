/*
 * Code-behind for a WPF view that registers its view-model type in the constructor. When asked to
 * focus its first control, it puts keyboard focus on the element named PART_editControl inside
 * cboVarTypevw's template, then runs the base focusing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
    /// <summary>
    /// Interaction logic for MMSensitivi_Input_VarWiz.xaml
    /// </summary>
    [ProgId("MMSensitivity.MMSensitivi_Input_VarWiz")]
    public partial class MMSensitivi_Input_VarWiz
    {
        public MMSensitivi_Input_VarWiz()
        {
            ViewModelType = typeof(MMSensitivi_Input_VarWiz_ViewModel);
            InitializeComponent();
        }

        protected override void DoFocusFirstControl()
        {
            // The editor is found by its template part name and cast with as, so a missing or
            // non-FrameworkElement part yields null.
            Keyboard.Focus(cboVarTypevw.Template.FindName("PART_editControl", cboVarTypevw) as FrameworkElement);
            base.DoFocusFirstControl();
        }
    }

}
