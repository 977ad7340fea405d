using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
    /// <summary>
    /// View model of the PT envelope results dialog: the envelope table (PROPTAB) in grdResults,
    /// the plot wizard and close buttons.
    /// </summary>
    public class MMAnalysis_PTEnResul_DB_ViewModel : MMTabPageViewModel
    {
        private ICommand _cmdPlotwiz_Command;
        public ICommand cmdPlotwiz_Command
        {
            get
            {
                if (this._cmdPlotwiz_Command == null)
                    this._cmdPlotwiz_Command = new CxvDelegateCommand<object>(this.cmdPlotwiz_CommandExecute);
                return this._cmdPlotwiz_Command;
            }
        }
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                if (this._cmdClose_Command == null)
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                return this._cmdClose_Command;
            }
        }
        public static readonly CxvPropertyDeclaration PROPTABoutp_Property = CxvPropertyDeclaration.Register(
                                         "PROPTABoutp", typeof(MMAnalysis_PTEnResul_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.PROPTAB" });
        public object PROPTABoutp { get { return GetValue(PROPTABoutp_Property); } }
        /// <summary>
        /// One row per child of the table's first column (row id y), one cell per column (id z).
        /// </summary>
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register(
               "grdResults_GridData", typeof(MMAnalysis_PTEnResul_DB_ViewModel), new CxvVectorProperty
               {
                   ItemType = typeof(grdResults_GridData_ItemTemplate),
                   IndexBasis = new CxvChildCountIndexBasis { DataPath = "@PROPTABoutp.#0", UseChildId = true, Name = "y" }
               });
        public object grdResults_GridData { get { return GetValue(grdResults_GridData_Property); } }

        private void cmdPlotwiz_CommandExecute(object parameter)
        {
            this.InvokePlotWizard(this.ExpandDataPath("@main"));
        }
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }

        public class grdResults_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
               "inner", typeof(grdResults_GridData_ItemTemplate), new CxvVectorProperty
               {
                   ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                   IndexBasis = new CxvChildCountIndexBasis { DataPath = "@PROPTABoutp", UseChildId = true, Name = "z" }
               });
            public object inner { get { return GetValue(inner_Property); } }
        }
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
           "MMTextBox4_var1", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@PROPTABoutp.@z.@y" });
            public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
        }
    }
}
