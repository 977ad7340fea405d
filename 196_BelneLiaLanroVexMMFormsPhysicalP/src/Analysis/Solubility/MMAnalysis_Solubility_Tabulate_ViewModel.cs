/*
 * Supplies the view model for the solubility tabulate tab. It exposes a list picker bound to the
 * input PROPERTIES data and a button that opens the table specifications form. The button's
 * tooltip is described by a separate command button property. The command is created on first
 * access and cached.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility
{
    /// <summary>
    ///     Class representing Solubility analysis check box property tree.
    /// </summary>
    public class MMAnalysis_Solubility_Tabulate_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field that the getter below fills on first use.
        /// </summary>
        private ICommand _cmdTableSpecifications_Command;
        public ICommand cmdTableSpecifications_Command
        {
            get
            {
                if (this._cmdTableSpecifications_Command == null)
                    this._cmdTableSpecifications_Command = new CxvDelegateCommand<object>(this.cmdTableSpecifications_CommandExecute);
                return this._cmdTableSpecifications_Command;
            }
        }
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register(
               "MMListPicker1_var1", typeof(MMAnalysis_Solubility_Tabulate_ViewModel), new CxvVariableProperty { ExposeAs = (CxvVariableTypeCode)5, DataPath = "@main.Input.PROPERTIES"});
        public object MMListPicker1_var1 { get { return GetValue(MMListPicker1_var1_Property); } }

        /// <summary>
        /// Builds the request to open another form by its ProgId,
        /// "MMAnalysis_Pure.MMAnalysis_Pure_InTabDB", and sets its help id, help file and prompt
        /// flag. The short name is taken from localized resources.
        /// </summary>
        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            var displayFormEventArgs = new DisplayFormEventArgs
            {
                FormProgId = "MMAnalysis_Pure.MMAnalysis_Pure_InTabDB", LegacyFlags = 0, HelpId = 784, HelpFile = "PROPS.HLP", ShowPrompts = true, ShortName = Resources.ShortName_Specifications_For_Tables_In_Report
            };
            this.DisplayForm(displayFormEventArgs);
        }
        /// <summary>
        /// The literal tooltip text is given together with a resource key, so the localized string
        /// can be looked up by that key.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdTableSpecifications_Command_var1_Property = CxvPropertyDeclaration.Register(
               "cmdTableSpecifications_Command_var1", typeof(MMAnalysis_Solubility_Tabulate_ViewModel), new CxvCmdButtonProperty
                   {
                ToolTipText = @"Specifications for tables in report", ToolTipTextResourceKey = @"MMAnalysis_Pure_In_Prop_ViewModel__CxvCmdButtonProperty_ToolTipText_TableSpec"
               });
        public object cmdTableSpecifications_Command_var1 { get { return GetValue(cmdTableSpecifications_Command_var1_Property); } }

    }
}
