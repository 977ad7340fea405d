#define COMPILING_WITH_CSWORKS
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    using System;
    using BelneLia.LanroVex.Localization.Properties;
    using Localization = BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using System.Collections.ObjectModel;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using System.Windows;
    
    
    /// <summary>
    /// MMRouteModel_In_Models_ViewModel
    /// </summary>
    public class MMRouteModel_In_Models_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// 'fraModels_mcolone' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraModels_mcolone_Property = CxvPropertyDeclaration.Register("fraModels_mcolone", typeof(MMRouteModel_In_Models_ViewModel), new CxvParameterProperty {
                    Parameter = "mcolone"});
        
        /// <summary>
        /// 'fraModels_mcoltwo' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraModels_mcoltwo_Property = CxvPropertyDeclaration.Register("fraModels_mcoltwo", typeof(MMRouteModel_In_Models_ViewModel), new CxvParameterProperty {
                    Parameter = "mcoltwo"});
        
        /// <summary>
        /// 'fraModels_mcolthree' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraModels_mcolthree_Property = CxvPropertyDeclaration.Register("fraModels_mcolthree", typeof(MMRouteModel_In_Models_ViewModel), new CxvParameterProperty {
                    Parameter = "mcolthree"});
        
        /// <summary>
        /// 'fraModels_mcolfour' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraModels_mcolfour_Property = CxvPropertyDeclaration.Register("fraModels_mcolfour", typeof(MMRouteModel_In_Models_ViewModel), new CxvParameterProperty {
                    Parameter = "mcolfour"});
        
        /// <summary>
        /// 'fraModels_mcolfive' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraModels_mcolfive_Property = CxvPropertyDeclaration.Register("fraModels_mcolfive", typeof(MMRouteModel_In_Models_ViewModel), new CxvParameterProperty {
                    Parameter = "mcolfive"});
        
        /// <summary>
        /// 'fraModels_mcolsix' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration fraModels_mcolsix_Property = CxvPropertyDeclaration.Register("fraModels_mcolsix", typeof(MMRouteModel_In_Models_ViewModel), new CxvParameterProperty {
                    Parameter = "mcolsix"});
        
        /// <summary>
        /// 'grdModels_1_GridData' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration grdModels_1_GridData_Property = CxvPropertyDeclaration.Register("grdModels_1_GridData", typeof(MMRouteModel_In_Models_ViewModel), new CxvVectorProperty {
                    ItemType = typeof(grdModels_1_GridData_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis {
                            Name = "y", 
                            DataPath = "@main.Input.CPROP", 
                            UseChildId = true}});
        
        /// <summary>
        /// 'cboModel_BaseMethod_var1' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration cboModel_BaseMethod_var1_Property = CxvPropertyDeclaration.Register("cboModel_BaseMethod_var1", typeof(MMRouteModel_In_Models_ViewModel), new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.Integer, 
                    DataPath = "@main.Input.BASE"});
        
        /// <summary>
        /// 'cmdAffected_Command_var1' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdAffected_Command_var1_Property = CxvPropertyDeclaration.Register("cmdAffected_Command_var1", typeof(MMRouteModel_In_Models_ViewModel), new CxvCmdButtonProperty {
                    ToolTipText = "Review properties affected by the selected model", 
                    ToolTipTextResourceKey = "MMRouteModel_In_Models_ViewModel__CxvCmdButtonProperty_ToolTipText_Affected"});
        
        /// <summary>
        /// 'cmdOptionCodes_Command_var1' Property
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdOptionCodes_Command_var1_Property = CxvPropertyDeclaration.Register("cmdOptionCodes_Command_var1", typeof(MMRouteModel_In_Models_ViewModel), new CxvCmdButtonProperty {
                    ToolTipText = "Option codes for the selected model", 
                    ToolTipTextResourceKey = "MMRouteModel_In_Models_ViewModel__CxvCmdButtonProperty_ToolTipText_Option_Code"});
        
        private System.Windows.Input.ICommand _cmdAffected_Command;
        
        private System.Windows.Input.ICommand _cmdOptionCodes_Command;
        
        /// <summary>
        /// 'cmdAffected_Command' Command
        /// </summary>
        public System.Windows.Input.ICommand cmdAffected_Command {
            get {
                if ((this._cmdAffected_Command == null)) {
                    this._cmdAffected_Command = new CxvDelegateCommand<object>(this.cmdAffected_CommandExecute);
                }
                return this._cmdAffected_Command;
            }
        }
        
        /// <summary>
        /// 'cmdOptionCodes_Command' Command
        /// </summary>
        public System.Windows.Input.ICommand cmdOptionCodes_Command {
            get {
                if ((this._cmdOptionCodes_Command == null)) {
                    this._cmdOptionCodes_Command = new CxvDelegateCommand<object>(this.cmdOptionCodes_CommandExecute);
                }
                return this._cmdOptionCodes_Command;
            }
        }
        
        /// <summary>
        /// 'fraModels_mcolone' property
        /// </summary>
        public object fraModels_mcolone {
            get {
                return this.GetValue(fraModels_mcolone_Property);
            }
        }
        
        /// <summary>
        /// 'fraModels_mcoltwo' property
        /// </summary>
        public object fraModels_mcoltwo {
            get {
                return this.GetValue(fraModels_mcoltwo_Property);
            }
        }
        
        /// <summary>
        /// 'fraModels_mcolthree' property
        /// </summary>
        public object fraModels_mcolthree {
            get {
                return this.GetValue(fraModels_mcolthree_Property);
            }
        }
        
        /// <summary>
        /// 'fraModels_mcolfour' property
        /// </summary>
        public object fraModels_mcolfour {
            get {
                return this.GetValue(fraModels_mcolfour_Property);
            }
        }
        
        /// <summary>
        /// 'fraModels_mcolfive' property
        /// </summary>
        public object fraModels_mcolfive {
            get {
                return this.GetValue(fraModels_mcolfive_Property);
            }
        }
        
        /// <summary>
        /// 'fraModels_mcolsix' property
        /// </summary>
        public object fraModels_mcolsix {
            get {
                return this.GetValue(fraModels_mcolsix_Property);
            }
        }
        
        /// <summary>
        /// 'grdModels_1_GridData' property
        /// </summary>
        public object grdModels_1_GridData {
            get {
                return this.GetValue(grdModels_1_GridData_Property);
            }
        }
        
        /// <summary>
        /// 'cboModel_BaseMethod_var1' property
        /// </summary>
        public object cboModel_BaseMethod_var1 {
            get {
                return this.GetValue(cboModel_BaseMethod_var1_Property);
            }
        }
        
        /// <summary>
        /// 'cmdAffected_Command_var1' Function
        /// </summary>
        /// <param name="parameter"></param>
        private void cmdAffected_CommandExecute(object parameter) {
            string title;
            if ((this.GetProductCode() == ((int)(AspenEngineerProductType.CalvoVan)))) {
                title = Localization.Properties.Resources.MsgBox_Title_CalvoVan;
            }
            else {
                title = Localization.Properties.Resources.MsgBox_Title_LanroVex;
            }
            if ((this.AllSelectedRecordsCount == 0)) {
                
                #line  1895 "property-sets-ds-pages.cs"
                this.ShowMessageBox(new ShowMessageBoxEventArgs {
                                Message = Localization.Properties.Resources.MsgBox_Message8, 
                                Title = title, 
                                MsgBoxButton = MessageBoxButton.OK, 
                                MsgBoxImage = MessageBoxImage.Warning});
                
                #line default
                #line hidden
                return;
            }
            
            #line  1906 "property-sets-ds-pages.cs"
            int iSelectedIndex = this.SelectedRowIndexes[0];
            
            #line default
            #line hidden
            // Show detail form for the selected record
            string ZROUTE = ((ICxvViewDataContainer)(((System.Collections.IList)(this.grdModels_1_GridData))[iSelectedIndex] as grdModels_1_GridData_ItemTemplate))
                        .ResolveViewPropertyPath("txtProperty_prop.Value") as string;
            
            #line 1910 "property-sets-ds-pages.cs"
            int rowy = iSelectedIndex;
            
            #line 1911 "property-sets-ds-pages.cs"
            DisplayFormEventArgs eventArgs4 = new DisplayFormEventArgs {
                    FormProgId = "MMRouteModel.MMRouteModel_Affected_DB", 
                    LegacyFlags = ((short)(32)), 
                    Parameters = {
                            {
                                "ZROUTE", ZROUTE}, 
                            {
                                "rowy", ("#" + rowy.ToString())}}, 
                    HelpId = 780, 
                    HelpFile = "PROPS.HLP", 
                    ShowPrompts = true, 
                    ShortName = Localization.Properties.Resources.ShortName_Affected_Properties};
            
            #line 1913 "property-sets-ds-pages.cs"
            eventArgs4.CompleteDataPaths = new string [] {
                    "MAIN"};
            this.DisplayForm(eventArgs4);
        }
        
        /// <summary>
        /// 'cmdOptionCodes_Command_var1' Function
        /// </summary>
        /// <param name="parameter"></param>
        private void cmdOptionCodes_CommandExecute(object parameter) {
            string title;
            if ((this.GetProductCode() == ((int)(AspenEngineerProductType.CalvoVan)))) {
                title = Localization.Properties.Resources.MsgBox_Title_CalvoVan;
            }
            else {
                title = Localization.Properties.Resources.MsgBox_Title_LanroVex;
            }
            if ((this.AllSelectedRecordsCount == 0)) {
                
                #line  1948 "property-sets-ds-pages.cs"
                this.ShowMessageBox(new ShowMessageBoxEventArgs {
                                Message = Localization.Properties.Resources.MsgBox_Message6, 
                                Title = title, 
                                MsgBoxButton = MessageBoxButton.OK, 
                                MsgBoxImage = MessageBoxImage.Warning});
                
                #line default
                #line hidden
                return;
            }
            
            #line  1959 "property-sets-ds-pages.cs"
            int iSelectedIndex = this.SelectedRowIndexes[0];
            
            #line default
            #line hidden
            // Show detail form for the selected record
            MMRouteModel_In_Models_ViewModel.grdModels_1_GridData_ItemTemplate rItem = ((System.Collections.IList)(this.grdModels_1_GridData))[iSelectedIndex] as MMRouteModel_In_Models_ViewModel.grdModels_1_GridData_ItemTemplate;
            string ZROUTE = ((ICxvViewDataContainer)rItem).ResolveViewPropertyPath("txtProperty_prop.Value") as string;
            string modelName = ((ICxvViewDataContainer)rItem).ResolveViewPropertyPath("cboModelName_modelname.Value") as string;
            
            #line 1974 "property-sets-ds-pages.cs"
            int rowy = iSelectedIndex;
            
            #line 1975 "property-sets-ds-pages.cs"
            if (((BelneLia.CydaRa.CxsConverter.ValueToInt32(this.ExpandDataPathAndGet(("@main.Input.OPCODE.#" + rowy.ToString()), "child_count")) ?? 0) 
                        == 0)) {
                
                #line  1976 "property-sets-ds-pages.cs"
                this.ShowMessageBox(new ShowMessageBoxEventArgs {
                                Message = string.Format(Localization.Properties.Resources.MsgBox_Message7, modelName), 
                                Title = title, 
                                MsgBoxButton = MessageBoxButton.OK, 
                                MsgBoxImage = MessageBoxImage.Warning});
                
                #line default
                #line hidden
                return;
            }
            
            #line 1988 "property-sets-ds-pages.cs"
            DisplayFormEventArgs eventArgs8 = new DisplayFormEventArgs {
                    FormProgId = "MMRouteModel.MMRouteModel_OptCodeDB", 
                    LegacyFlags = ((short)(32)), 
                    HelpId = 786, 
                    HelpFile = "PROPS.HLP", 
                    ShortName = Localization.Properties.Resources.ShortName_Option_Codes, 
                    ShowPrompts = true, 
                    Parameters = {
                            {
                                "ZROUTE", ZROUTE}, 
                            {
                                "rowy", ("#" + rowy.ToString())}}};
            
            #line 1995 "property-sets-ds-pages.cs"
            eventArgs8.CompleteDataPaths = new string [] {
                    "MAIN"};
            this.DisplayForm(eventArgs8);
        }
        
        // Event declaration when AllSelectedRecordsCount changed
        public event System.EventHandler AllSelectedRecordsCountChanged;
        
        private int _allSelectedRecordsCount = 0;
        
        // Count of all selected records
        public int AllSelectedRecordsCount {
            get {
                return this._allSelectedRecordsCount;
            }
            set {
                if ((value != this._allSelectedRecordsCount)) {
                    this._allSelectedRecordsCount = value;
                    this.OnAllSelectedRecordsCountChanged();
                }
            }
        }
        
        // Invoke the AllSelectedRecordsCountChanged event
        // when AllSelectedRecordsCount changedd
        private void OnAllSelectedRecordsCountChanged() {
            if ((this.AllSelectedRecordsCountChanged != null)) {
                this.AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            }
            this.OnPropertyChanged("AllSelectedRecordsCount");
        }
        
        private ObservableCollection<int> _selectedRowIndexes;
        
        // Indexes of all selected rows
        public ObservableCollection<int> SelectedRowIndexes {
            get {
                return this._selectedRowIndexes;
            }
            set {
                if ((value != this._selectedRowIndexes)) {
                    this._selectedRowIndexes = value;
                }
            }
        }
        
        /// <summary>
        /// 'cmdAffected_Command_var1' property
        /// </summary>
        public object cmdAffected_Command_var1 {
            get {
                return this.GetValue(cmdAffected_Command_var1_Property);
            }
        }
        
        /// <summary>
        /// 'cmdOptionCodes_Command_var1' property
        /// </summary>
        public object cmdOptionCodes_Command_var1 {
            get {
                return this.GetValue(cmdOptionCodes_Command_var1_Property);
            }
        }
        
        /// <summary>
        /// grdModels_1_GridData_ItemTemplate
        /// </summary>
        public class grdModels_1_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// 'spnDataSetNo_datasetno' Property
            /// </summary>
            public static readonly CxvPropertyDeclaration spnDataSetNo_datasetno_Property = CxvPropertyDeclaration.Register("spnDataSetNo_datasetno", typeof(MMRouteModel_In_Models_ViewModel.grdModels_1_GridData_ItemTemplate), new CxvVariableProperty {
                        DataPath = "@main.Input.SETNO.@y"});
            
            /// <summary>
            /// 'cboModelName_modelname' Property
            /// </summary>
            public static readonly CxvPropertyDeclaration cboModelName_modelname_Property = CxvPropertyDeclaration.Register("cboModelName_modelname", typeof(MMRouteModel_In_Models_ViewModel.grdModels_1_GridData_ItemTemplate), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.Integer, 
                        DataPath = "@main.Input.MODELNAME.@y"});
            
            /// <summary>
            /// 'txtProperty_prop' Property
            /// </summary>
            public static readonly CxvPropertyDeclaration txtProperty_prop_Property = CxvPropertyDeclaration.Register("txtProperty_prop", typeof(MMRouteModel_In_Models_ViewModel.grdModels_1_GridData_ItemTemplate), new CxvVariableProperty {
                        DataPath = "@main.Input.CPROP.@y", 
                        DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.UserCase});
            
            /// <summary>
            /// 'spnDataSetNo_datasetno' property
            /// </summary>
            public object spnDataSetNo_datasetno {
                get {
                    return this.GetValue(spnDataSetNo_datasetno_Property);
                }
            }
            
            /// <summary>
            /// 'cboModelName_modelname' property
            /// </summary>
            public object cboModelName_modelname {
                get {
                    return this.GetValue(cboModelName_modelname_Property);
                }
            }
            
            /// <summary>
            /// 'txtProperty_prop' property
            /// </summary>
            public object txtProperty_prop {
                get {
                    return this.GetValue(txtProperty_prop_Property);
                }
            }
        }
    }
}

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    
    
    /// <summary>
    /// MMRouteModel_In_Models
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRouteModel.MMRouteModel_In_Models")]
    public class MMRouteModel_In_Models : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboModel_BaseMethod_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboModel_BaseMethod;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox fraModels;
        
        internal BelneLia.LanroVex.MMControls.MMScrollAreaMS grdModels_1;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdAffected;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdOptionCodes;
        
        private bool _contentLoaded;
        
        public MMRouteModel_In_Models() {
            this.ViewModelType = typeof(MMRouteModel_In_Models_ViewModel);
            this.InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/option-sets/mmroute" +
                    "model_in_models.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\AspenTech.LanroVex.MMForms.PhysicalProperties\option-sets\MMRouteModel_In_Models.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.cboModel_BaseMethod_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.cboModel_BaseMethod = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 3:
            this.fraModels = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 4:
            this.grdModels_1 = ((BelneLia.LanroVex.MMControls.MMScrollAreaMS)(target));
            return;
            case 5:
            this.cmdAffected = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 6:
            this.cmdOptionCodes = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
