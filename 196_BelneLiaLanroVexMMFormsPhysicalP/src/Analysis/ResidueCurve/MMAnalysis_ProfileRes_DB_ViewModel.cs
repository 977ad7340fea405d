/*
 * Supplies the view model behind a residue curve result tab page. It shows a two-level grid of
 * values read from the RESD output data and offers two buttons: one opens the plot wizard and one
 * closes the form. Both commands are created on first access. RESDoutp anchors the grid, and each
 * property path below starts from it. Rows come from an outer vector indexed as y, each row holds
 * an inner vector indexed as z, and each cell reads one value addressed by both indexes.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
    /// <summary>
    ///     Class representing Residue curve map analysis result form control View Model.
    /// </summary>
    public class MMAnalysis_ProfileRes_DB_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Filled lazily by the getter below, so every binding that reads the command gets the same
        /// instance.
        /// </summary>
        private ICommand _cmdPlotwiz_Command;
        public ICommand cmdPlotwiz_Command
        {
            get
            {
                // The command is built on the first get only, and later gets return the cached
                // object.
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
        public static readonly CxvPropertyDeclaration RESDoutp_Property = CxvPropertyDeclaration.Register(
                                         "RESDoutp", typeof(MMAnalysis_ProfileRes_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.RESD" });
        public object RESDoutp { get { return GetValue(RESDoutp_Property); } }
        /// <summary>
        /// Outer rows: the count comes from the children of the first child of RESDoutp ("#0"), and
        /// each row's index is named "y" so the cell path can refer to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register(
               "grdResults_GridData", typeof(MMAnalysis_ProfileRes_DB_ViewModel), new CxvVectorProperty
               {
                   ItemType = typeof(grdResults_GridData_ItemTemplate),
                   IndexBasis = new CxvChildCountIndexBasis { DataPath = "@RESDoutp.#0", UseChildId = true, Name = "y" }
               });
        public object grdResults_GridData { get { return GetValue(grdResults_GridData_Property); } }

        private void cmdPlotwiz_CommandExecute(object parameter)
        {
            // The "@main" alias is expanded to a full data path before the wizard receives it.
            this.InvokePlotWizard(this.ExpandDataPath("@main"));
        }
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }



        public class grdResults_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// Inner items for one outer row: the count comes from the children of RESDoutp itself,
            /// and each index is named "z".
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
               "inner", typeof(grdResults_GridData_ItemTemplate), new CxvVectorProperty
               {
                   ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                   IndexBasis = new CxvChildCountIndexBasis { DataPath = "@RESDoutp", UseChildId = true, Name = "z" }
               });
            public object inner { get { return GetValue(inner_Property); } }
        }
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The cell path puts the inner index z first and the outer index y second, so it is
            /// valid only inside both vectors, where both names are defined.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
           "MMTextBox4_var1", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@RESDoutp.@z.@y" });
            public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
        }
    }
}
