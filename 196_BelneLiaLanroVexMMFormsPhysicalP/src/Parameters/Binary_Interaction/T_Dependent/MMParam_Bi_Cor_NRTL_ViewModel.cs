/*
 * Backs a tab page whose properties are declared statically and read through GetValue. Each
 * declaration maps to one of three sources: a form parameter, an input data path or a logical test
 * on OPT_SOURCE. On the first data update, the two component input values are copied into the
 * compi and compj parameters, which compi_var and compj_var then read back. The OK command reads
 * the y and z parameters and calls SMDechema, showing an error box if it returns 0. It then
 * refreshes everything, sets the temperature unit label to K and closes the form. Cancel only
 * closes.
 */
using System;
using System.Windows.Input;
using BelneLia.CydaRa;
using CompositeEvents = BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization.Properties;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using MsgBoxImage = System.Windows.MessageBoxImage;
using MsgBoxButton = System.Windows.MessageBoxButton;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    public class MMParam_Bi_Cor_NRTL_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// These three read the form parameters compi, compj and paramname, not input data.
        /// OnUpdateData writes compi and compj on the first update.
        /// </summary>
        public static readonly CxvPropertyDeclaration compi_var_Property = CxvPropertyDeclaration.Register("compi_var", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvParameterProperty(){ Parameter = "compi" });
        public static readonly CxvPropertyDeclaration compj_var_Property = CxvPropertyDeclaration.Register("compj_var", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvParameterProperty(){ Parameter = "compj" });
        public static readonly CxvPropertyDeclaration frmDechemaDB_paramname_Property = CxvPropertyDeclaration.Register("frmDechemaDB_paramname", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvParameterProperty(){ Parameter = "paramname" });
        /// <summary>
        /// Both component declarations are element inputs. OnUpdateData casts them to
        /// CxvVariableData and copies their Value into compi and compj.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuComponentj_componentj_Property = CxvPropertyDeclaration.Register("lbtuComponentj_componentj", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvVariableProperty(){ ExposeAs = CxvVariableTypeCode.ELEMENT_INPUT , DataPath = "@main.Input.VAL1.@choice.@z.#0", DisplayedCase = CxsDisplayedCase.NORMAL });
        public static readonly CxvPropertyDeclaration lbtuComponentI_var1_Property = CxvPropertyDeclaration.Register("lbtuComponentI_var1", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvVariableProperty(){ ExposeAs = CxvVariableTypeCode.ELEMENT_INPUT , DataPath = "@main.Input.VAL1.@choice.@z", DisplayedCase = CxsDisplayedCase.NORMAL });
        /// <summary>
        /// True when OPT_SOURCE holds LLE. LBVLE_Visible below tests the same path for VLE, so at
        /// most one of the two tests matches any given value.
        /// </summary>
        public static readonly CxvPropertyDeclaration LBLLE_Visible_Property = CxvPropertyDeclaration.Register("LBLLE_Visible", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvLogicalProperty(){ Tests = { new CxvLogicalTest() {DataPath = "@main.Input.OPT_SOURCE.@choice.@z.#0", Value = "LLE"}}, Value = true });
        public static readonly CxvPropertyDeclaration lbtu_var1_Property = CxvPropertyDeclaration.Register("lbtu_var1", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.VALALPHA.@choice.@z.#0" });
        public static readonly CxvPropertyDeclaration lbtuAji_var1_Property = CxvPropertyDeclaration.Register("lbtuAji_var1", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.VALJ.@choice.@z.#0" });
        public static readonly CxvPropertyDeclaration lbtuaij_var1_Property = CxvPropertyDeclaration.Register("lbtuaij_var1", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Input.VALI.@choice.@z.#0" });
        /// <summary>
        /// Two options, VLE and LLE, each write their string to the same OPT_SOURCE path that both
        /// visibility tests read. Choosing an option therefore decides which label test holds.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "MMOptionGroup1_var1", DataPath = "@main.Input.OPT_SOURCE.@choice.@z.#0" } }, Options = { new CxvMultiMapOption() {Display = "VLE", DisplayResourceKey = "MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display_VLE", Value = "MMOptionGroup1_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "VLE" }, } }, new CxvMultiMapOption() {Display = "LLE", DisplayResourceKey = "MMParam_Bi_Cor_NRTL_ViewModel__CxvMultiMapOption_Display_LLE", Value = "MMOptionGroup1_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "LLE" }, } } } });
        public static readonly CxvPropertyDeclaration LBVLE_Visible_Property = CxvPropertyDeclaration.Register("LBVLE_Visible", typeof(MMParam_Bi_Cor_NRTL_ViewModel), new CxvLogicalProperty(){ Tests = { new CxvLogicalTest() {DataPath = "@main.Input.OPT_SOURCE.@choice.@z.#0", Value = "VLE"}}, Value = true });
        
        public object compi_var
        {
            get { return GetValue(compi_var_Property); }
        }
        
        public object compj_var
        {
            get { return GetValue(compj_var_Property); }
        }
        
        public object frmDechemaDB_paramname
        {
            get { return GetValue(frmDechemaDB_paramname_Property); }
        }
        
        public object lbtuComponentj_componentj
        {
            get { return GetValue(lbtuComponentj_componentj_Property); }
        }
        
        public object lbtuComponentI_var1
        {
            get { return GetValue(lbtuComponentI_var1_Property); }
        }
        
        public object LBLLE_Visible
        {
            get { return GetValue(LBLLE_Visible_Property); }
        }
        
        public object lbtu_var1
        {
            get { return GetValue(lbtu_var1_Property); }
        }
        
        public object lbtuAji_var1
        {
            get { return GetValue(lbtuAji_var1_Property); }
        }
        
        public object lbtuaij_var1
        {
            get { return GetValue(lbtuaij_var1_Property); }
        }
        
        public object MMOptionGroup1_MultiMap
        {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }
        
        public object LBVLE_Visible
        {
            get { return GetValue(LBVLE_Visible_Property); }
        }
        
        /// <summary>
        /// The command is created on first get and then cached, so every binding shares one
        /// instance.
        /// </summary>
        private ICommand _cmdOK_Command;
        
        public ICommand cmdOK_Command
        {
            get {
                if (_cmdOK_Command == null)
                {
                    _cmdOK_Command = new CxvDelegateCommand<object>(cmdOK_CommandExecute);
                }
                return _cmdOK_Command;
            }
        }
        
        /// <summary>
        /// Uses the same create-once caching as the OK command.
        /// </summary>
        private ICommand _cmdCancel_Command;
        
        public ICommand cmdCancel_Command
        {
            get {
                if (_cmdCancel_Command == null)
                {
                    _cmdCancel_Command = new CxvDelegateCommand<object>(cmdCancel_CommandExecute);
                }
                return _cmdCancel_Command;
            }
        }
        
        protected override void OnUpdateData()
        {
            // Only the first update writes compi and compj from the component inputs. This method
            // does not write them again on later updates.
            if (IsInitialUpdate)
            {
                CxvVariableData componenti = lbtuComponentI_var1 as CxvVariableData;
                CxvVariableData componentj = lbtuComponentj_componentj as CxvVariableData;
                
                ResolveUpdateParameter("compi", componenti.Value);
                ResolveUpdateParameter("compj", componentj.Value);
            }
            // The base update runs on every call, after the first-time parameter writes.
            base.OnUpdateData();
        }
        
        private void cmdOK_CommandExecute(object parameter)
        {
            object p1 = ResolveParameter("y");
            string y = CxsConverter.ValueToString(p1);

            object p2 = ResolveParameter("z");
            string z = CxsConverter.ValueToString(p2);

            Int32 IROW = 0;
            // z carries a one-character prefix before the row number. For example, with z = "R12",
            // Substring(1) gives "12" and IROW becomes 12. An empty or null z leaves IROW at 0.
            if (!string.IsNullOrEmpty(z))
                {
                IROW = Int32.Parse(z.Substring(1));
                }
            // Passes the row, the fixed value 1 and y. A result of 0 is handled as a failure
            // below.
            var retValue = this.SMDechema(IROW, 1, y);

            // The error box does not stop the command: the data is still refreshed, the label is
            // set and the form closes.
            if (retValue == 0)
            {
                ShowMessageBox(new CompositeEvents.ShowMessageBoxEventArgs
                {
                    Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message41,
                    MsgBoxImage = MsgBoxImage.Hand,
                    MsgBoxButton = MsgBoxButton.OK,
                    Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_Error
                });
            }

            // Refreshes all bound data before the unit label is written and before the form
            // closes.
            UpdateAll();

            // Set the temperature units label to K to remove the ambiguity in the units,
            // since two variables (TUNITS and TUNITLABEL) hold the temperature units.
            String TUNITS = CxsConverter.ValueToString(ResolveParameter("choice"));
            ExpandDataPathAndSet("@main.Input.TUNITLABEL." + TUNITS, "value", "K");
           
            // The form closes whether SMDechema returned 0 or not.
            CloseForm();
        }
        
        private void cmdCancel_CommandExecute(object parameter)
        {
            // Closes without calling SMDechema or writing any data.
            CloseForm();
        }
        
    }
}
