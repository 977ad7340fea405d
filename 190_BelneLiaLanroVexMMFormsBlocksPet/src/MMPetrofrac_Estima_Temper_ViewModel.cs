/*
 * Backs the temperature-estimate tab: a label bound to the TEMP_EST input vector, a grid with one
 * row per TEMP_EST entry, and a Generate command. The grid's vector property takes its size from
 * the child count of TEMP_EST and gives each row the index y. The row template's properties use
 * that index to address their element. Generate opens the estimate-generation form set up for
 * temperatures only, which fills TEMP_EST from the stage results.
 */
using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls.CompositeEvents;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Estima_Temper_ViewModel : MMTabPageViewModel
    {
        
        private ICommand _cmdGenerate_Command;
        public ICommand cmdGenerate_Command
        {
            get 
            { 
                if (_cmdGenerate_Command == null)
                {
                    _cmdGenerate_Command = new CxvDelegateCommand<object>(this.cmdGenerate_CommandExecute);
                }

                return _cmdGenerate_Command; 
            }
        }
        
        public static readonly CxvPropertyDeclaration lbtuTEMP_EST_var1_Property = CxvPropertyDeclaration.Register("lbtuTEMP_EST_var1", typeof(MMPetrofrac_Estima_Temper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TEMP_EST"
        });
        public object lbtuTEMP_EST_var1
        {
            get { return this.GetValue(MMPetrofrac_Estima_Temper_ViewModel.lbtuTEMP_EST_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration grdTemperature_GridData_Property = CxvPropertyDeclaration.Register("grdTemperature_GridData", typeof(MMPetrofrac_Estima_Temper_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(MMPetrofrac_Estima_Temper_ViewModel.grdTemperature_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@main.Input.TEMP_EST",
                UseChildId = false,
                Name = "y"
            }
        });
        public object grdTemperature_GridData
        {
            get { return this.GetValue(MMPetrofrac_Estima_Temper_ViewModel.grdTemperature_GridData_Property); }
        }
        private void cmdGenerate_CommandExecute(object parameter)
        {
			// Launches Generate_Form with temp. as active area
            DisplayFormEventArgs displayFormArg = new DisplayFormEventArgs();
            // The form's view model reads these parameters through ResolveParameter. TEMP YES with
            // FLOW NO limits it to temperatures, DIGITS NO rounds to one decimal, and UPDATE
            // PROFILE writes an entry for each B_TEMP5 result rather than only for the existing
            // rows.
            displayFormArg.FormType = typeof(MMPetrofrac_Estima_Genera);
            displayFormArg.LegacyFlags = 0;
            displayFormArg.HelpId = 415;
            displayFormArg.HelpFile = "Petrofrc.hlp";
            displayFormArg.ShowPrompts = false;
            displayFormArg.ShortName = Localization.Properties.Resources.MMExtract_Estima_Compos_ViewModel_GenerateCommandHeader;
            displayFormArg.Parameters.Add("TEMP", "YES");
            displayFormArg.Parameters.Add("FLOW", "NO");
            displayFormArg.Parameters.Add("DIGITS", "NO");
            displayFormArg.Parameters.Add("UPDATE", "PROFILE");
            displayFormArg.PreferredWidth = 450;
            this.DisplayForm(displayFormArg);
        }
        public class grdTemperature_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration spnstage_var1_Property = CxvPropertyDeclaration.Register("spnstage_var1", typeof(MMPetrofrac_Estima_Temper_ViewModel.grdTemperature_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Integer,
                DataPath = "@main.Input.TEMP_EST.@y"
            });
            public object spnstage_var1
            {
                get { return this.GetValue(MMPetrofrac_Estima_Temper_ViewModel.grdTemperature_GridData_ItemTemplate.spnstage_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtTEMP_EST_var1_Property = CxvPropertyDeclaration.Register("txtTEMP_EST_var1", typeof(MMPetrofrac_Estima_Temper_ViewModel.grdTemperature_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.TEMP_EST.@y"
            });
            public object txtTEMP_EST_var1
            {
                get { return this.GetValue(MMPetrofrac_Estima_Temper_ViewModel.grdTemperature_GridData_ItemTemplate.txtTEMP_EST_var1_Property); }
            }
        }
    }
}
