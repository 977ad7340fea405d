/*
 * A view model that exposes one input variable and a command that opens a table specification
 * form, with the tab page that uses it. On execute, the command builds DisplayFormEventArgs that
 * hold the target form, help settings, a localized title and parameter mappings. It then passes
 * them to DisplayForm.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_ICSHcu_Additi_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof (MMRadfrac_ICSHcu_Additi_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Variable1, DataPath = "@main.Input.ICHTR_PROPER.@id.@id2"});

        private CxvDelegateCommand<object> _cmdTableSpecifications_Command;
        public System.Windows.Input.ICommand cmdTableSpecifications_Command
        {
            get
            {
                // The command is created on the first read, and later reads return that same
                // instance.
                if (_cmdTableSpecifications_Command == null)
                {
                    _cmdTableSpecifications_Command =
                        new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
                }

                return _cmdTableSpecifications_Command;
            }
        }
        public object lstpPropSet_var1
        {
            get { return GetValue(lstpPropSet_var1_Property); }
        }

        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            DisplayFormEventArgs e = new DisplayFormEventArgs();
            e.FormProgId = "MMGeneric.MMGeneric_Hcur2D_TabDB";
            e.LegacyFlags = 0;
            e.HelpId = 128;
            e.HelpFile = "COMMON.HLP";
            e.ShowPrompts = true;
            e.ShortName = Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report;
            // Each of these entries maps a parameter name used by the opened form to a fixed name.
            e.Parameters.Add("_123LINES", "ICHTR_LINES");
            e.Parameters.Add("_123HEADING", "ICHT_HEADING");
            e.Parameters.Add("_123WIDE", "ICHTR_WIDE");
            e.Parameters.Add("_123HIGHPREC", "ICHTR_HI_PRE");
            // id2 is resolved at execute time and passed on, so the opened form gets the current
            // value of this page.
            e.Parameters.Add("id2", ResolveParameter("id2"));

            this.DisplayForm(e);
        }
    }
    /// <summary>
    /// Interaction logic for MMRadfrac_ICSHcu_Additi.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_ICSHcu_Additi")]
    public partial class MMRadfrac_ICSHcu_Additi : MMTabPage
    {
        public MMRadfrac_ICSHcu_Additi()
        {
            ViewModelType = typeof (MMRadfrac_ICSHcu_Additi_ViewModel);
            this.InitializeComponent();
        }
    }
}
