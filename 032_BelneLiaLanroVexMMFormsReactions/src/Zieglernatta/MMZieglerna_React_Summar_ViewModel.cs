/*
 * Backs the summary tab with three top-level values, a reaction grid and a Done command that
 * closes the form. Each value is declared once as a static CxvPropertyDeclaration with a data path
 * under @main.Input. Its property reads the value through GetValue, so the properties keep no
 * state of their own. The grid is a vector whose rows are counted from the children of
 * @main.Input.ZINTYPE. Each row is a grdRxnSum_GridData_ItemTemplate whose paths end in @Reactype,
 * the name given to that index basis, so a row reads the entries for its own child. The only
 * instance state is the command, which is built when first read.
 */
using System.Windows.Input;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;
using System.Diagnostics;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    [DebuggerDisplayAttribute("Name = {Name}")]
    public class MMZieglerna_React_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for cmdDone_Command. It stays null until the getter first runs and then
        /// holds the single command instance for this view model.
        /// </summary>
        ICommand _cmdDone_Command;

        /// <summary>CxvDelegateCommand __cmdDone_Command__Button_Press</summary>
        /// <value>Return the CommandHandler used to handle cmdDone_Command in xaml.</value>
        public ICommand cmdDone_Command
        {
            // Builds the command on first read and caches it, so every binding that reads
            // cmdDone_Command gets the same instance.
            get
            {
                // The command is generic over object, so whatever command parameter the XAML
                // supplies, including null, is accepted and forwarded unchanged to
                // cmdDone_CommandExecute.
                if (this._cmdDone_Command == null)
                    this._cmdDone_Command = new CxvDelegateCommand<object>(param => cmdDone_CommandExecute(param));
                // Any read after the first skips creation and returns the cached command.
                return this._cmdDone_Command;
            }
        }

        /// <summary>CxvPropertyProcedure Property Declaration</summary>
        public static readonly CxvPropertyDeclaration lbtuSPrex_var1_Property = CxvPropertyDeclaration.Register("lbtuSPrex_var1", typeof(MMZieglerna_React_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ZNPRE_EXP", });
        /// <value>Get underlying value for lbtuSPrex_var1</value>
        public object lbtuSPrex_var1 { get { return this.GetValue(lbtuSPrex_var1_Property); } }
        /// <summary>CxvPropertyProcedure Property Declaration</summary>
        public static readonly CxvPropertyDeclaration lbtuRefTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuRefTemp_var1", typeof(MMZieglerna_React_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.REF_TEMP", });
        /// <value>Get underlying value for lbtuRefTemp_var1</value>
        public object lbtuRefTemp_var1 { get { return this.GetValue(lbtuRefTemp_var1_Property); } }
        /// <summary>CxvPropertyProcedure Property Declaration</summary>
        public static readonly CxvPropertyDeclaration lbtuSActen_var1_Property = CxvPropertyDeclaration.Register("lbtuSActen_var1", typeof(MMZieglerna_React_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ZNACT_ENERGY", });
        /// <value>Get underlying value for lbtuSActen_var1</value>
        public object lbtuSActen_var1 { get { return this.GetValue(lbtuSActen_var1_Property); } }
        /// <summary>Property exposing subordinate items in grdRxnSum_GridData</summary>
        public class grdRxnSum_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtRefT_var1_Property = CxvPropertyDeclaration.Register("txtRefT_var1", typeof(MMZieglerna_React_Summar_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.REF_TEMP.@Reactype", });
            /// <value>Get underlying value for txtRefT_var1</value>
            public object txtRefT_var1 { get { return this.GetValue(txtRefT_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSOrder_var1_Property = CxvPropertyDeclaration.Register("txtSOrder_var1", typeof(MMZieglerna_React_Summar_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZNORDER.@Reactype", });
            /// <value>Get underlying value for txtSOrder_var1</value>
            public object txtSOrder_var1 { get { return this.GetValue(txtSOrder_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSActen_var1_Property = CxvPropertyDeclaration.Register("txtSActen_var1", typeof(MMZieglerna_React_Summar_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZNACT_ENERGY.@Reactype", });
            /// <value>Get underlying value for txtSActen_var1</value>
            public object txtSActen_var1 { get { return this.GetValue(txtSActen_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSPrex_var1_Property = CxvPropertyDeclaration.Register("txtSPrex_var1", typeof(MMZieglerna_React_Summar_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZNPRE_EXP.@Reactype", });
            /// <value>Get underlying value for txtSPrex_var1</value>
            public object txtSPrex_var1 { get { return this.GetValue(txtSPrex_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtReacType_var1_Property = CxvPropertyDeclaration.Register("txtReacType_var1", typeof(MMZieglerna_React_Summar_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZINTYPE.@Reactype", IsReadOnly = true, IsCalculated = false , });
            /// <value>Get underlying value for txtReacType_var1</value>
            public object txtReacType_var1 { get { return this.GetValue(txtReacType_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSite_var1_Property = CxvPropertyDeclaration.Register("txtSite_var1", typeof(MMZieglerna_React_Summar_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.SITE_ID.@Reactype", IsReadOnly = true, IsCalculated = false, });
            /// <value>Get underlying value for txtSite_var1</value>
            public object txtSite_var1 { get { return this.GetValue(txtSite_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtComp2_var1_Property = CxvPropertyDeclaration.Register("txtComp2_var1", typeof(MMZieglerna_React_Summar_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.CID2.@Reactype", IsReadOnly = true, IsCalculated = false, });
            /// <value>Get underlying value for txtComp2_var1</value>
            public object txtComp2_var1 { get { return this.GetValue(txtComp2_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtComp1_var1_Property = CxvPropertyDeclaration.Register("txtComp1_var1", typeof(MMZieglerna_React_Summar_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.CID1.@Reactype", IsReadOnly = true, IsCalculated = false, });
            /// <value>Get underlying value for txtComp1_var1</value>
            public object txtComp1_var1 { get { return this.GetValue(txtComp1_var1_Property); } }
            /// <summary>CxvPropertyProcedure Property Declaration</summary>
            public static readonly CxvPropertyDeclaration txtSTdbfr_var1_Property = CxvPropertyDeclaration.Register("txtSTdbfr_var1", typeof(MMZieglerna_React_Summar_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ZNFRAC.@Reactype", IsReadOnly = true, IsCalculated = false, });
            /// <value>Get underlying value for txtSTdbfr_var1</value>
            public object txtSTdbfr_var1 { get { return this.GetValue(txtSTdbfr_var1_Property); } }
        }

        /// <summary>CxvPropertyProcedure Property Declaration</summary>
        public static readonly CxvPropertyDeclaration grdRxnSum_GridData_Property = CxvPropertyDeclaration.Register("grdRxnSum_GridData", typeof(MMZieglerna_React_Summar_ViewModel), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { Name = "Reactype", DataPath = "@main.Input.ZINTYPE", UseChildId = true, ProxyRow = false }, ItemType = typeof(grdRxnSum_GridData_ItemTemplate), });
        /// <value>Get underlying value for grdRxnSum_GridData</value>
        public object grdRxnSum_GridData { get { return this.GetValue(grdRxnSum_GridData_Property); } }

        /// <summary>
        /// Runs when the Done command fires. The parameter is not used, and the handler does
        /// nothing except call CloseForm.
        /// </summary>
        private void cmdDone_CommandExecute(object parameter) { 
            /// __cmdDone_Command__Button_Press
            this.CloseForm();
        }
    } 
}
