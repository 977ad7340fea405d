/*
 * Backs a data-entry tab for binary mixture data: a view model binds labels, a nested grid and
 * three command buttons to paths under @main, and a tab page class attaches that view model to its
 * XAML. The static constructor registers each bound property once for the type, tying it to a data
 * path, to an enable test on @main.CC Nodes.STATEOK, or to a named parameter. OnUpdateData
 * recomputes the GenerateEnable, RetrieveTDEEnable and ClearEnable parameters from the state spec,
 * composition basis, component count and usage, and the three Enable properties test those
 * parameters against "1". The command handlers read the same input paths, then either call TDE
 * retrieval or deletion or open a generation form, and update those parameters as they go. Grid
 * cell text passes through a converter that swaps the decimal point for the current culture's
 * separator and back again.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System.Runtime.InteropServices;
using System.Globalization;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
    /// <summary>
    /// The view model for the MMDataMixt_Inp_Data user control.
    /// </summary>
    /// <remarks>
    /// There is no need to edit this class.  You may, however, open it to examine the object model.
    /// </remarks>
    public class MMDataMixt_Inp_Data_ViewModel : MMTabPageViewModel
    {
    #region User Code: Things You Want To Change

    /// <summary>
    /// Backing field for the lazily built Retrieve TDE command; it stays null until the first read
    /// of the property below.
    /// </summary>
    private System.Windows.Input.ICommand _cmdRetrieveTDE_Command;
    public System.Windows.Input.ICommand cmdRetrieveTDE_Command
    {
        get
        {
            // The command is created on first access and cached, so every later read returns the
            // same instance wired to cmdRetrieveTDE_CommandExecute.
            if (_cmdRetrieveTDE_Command == null)
           { 
                 _cmdRetrieveTDE_Command = new CxvDelegateCommand<object>(cmdRetrieveTDE_CommandExecute);
           }
            return _cmdRetrieveTDE_Command;
        }
    }
    private System.Windows.Input.ICommand _cmdGenerate_Command;
    public System.Windows.Input.ICommand cmdGenerate_Command
    {
        get
        {
            // Same lazy pattern as the Retrieve TDE command: one CxvDelegateCommand per view model
            // instance, created on the first get.
            if (_cmdGenerate_Command == null)
           { 
                 _cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
           }
            return _cmdGenerate_Command;
        }
    }
    private System.Windows.Input.ICommand _cmdClearUp_Command;
    public System.Windows.Input.ICommand cmdClearUp_Command
    {
        get
        {
            // Built once on first access and then reused; executing it runs
            // cmdClearUp_CommandExecute.
            if (_cmdClearUp_Command == null)
           { 
                 _cmdClearUp_Command = new CxvDelegateCommand<object>(cmdClearUp_CommandExecute);
           }
            return _cmdClearUp_Command;
        }
    }
    #endregion User Code: Things You Want To Change

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;

        public static readonly CxvPropertyDeclaration fraData_DNAME_Property;

        public static readonly CxvPropertyDeclaration value_Property;

        public static readonly CxvPropertyDeclaration use_Property;

        public static readonly CxvPropertyDeclaration grdData_GridData_Property;

        public static readonly CxvPropertyDeclaration cmdRetrieveTDE_Command_var1_Property;

        public static readonly CxvPropertyDeclaration cmdGenerate_Command_var1_Property;

        public static readonly CxvPropertyDeclaration cmdClearUp_Command_var1_Property;

        public static readonly CxvPropertyDeclaration RetrieveTDE_Enable_Property;

        public static readonly CxvPropertyDeclaration Generate_Enable_Property;

        public static readonly CxvPropertyDeclaration Clear_Enable_Property;

        static MMDataMixt_Inp_Data_ViewModel()
        {
            // This label and fraData_DNAME below read the same STATESPEC path; the label differs
            // only in showing the value in upper case.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMDataMixt_Inp_Data_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.STATESPEC", DisplayedCase = CxsDisplayedCase.Upper });

            fraData_DNAME_Property = CxvPropertyDeclaration.Register("fraData_DNAME", typeof(MMDataMixt_Inp_Data_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.Input.STATESPEC" });

            // VALUE is bound for editing only while the STATEOK node under CC Nodes passes its
            // logical test; USE and the grid below carry the same condition.
            value_Property = CxvPropertyDeclaration.Register("value", typeof(MMDataMixt_Inp_Data_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.VALUE",
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.STATEOK" },
                });

            use_Property = CxvPropertyDeclaration.Register("use", typeof(MMDataMixt_Inp_Data_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.USE",
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.STATEOK" },
                });

            // Grid rows come from the children of @use, and each row is indexed by child id under
            // the name "y"; each row's item template then builds its own inner vector keyed by
            // "z".
            grdData_GridData_Property = CxvPropertyDeclaration.Register("grdData_GridData", typeof(MMDataMixt_Inp_Data_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdData_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@use", UseChildId = true, Name = "y" },
                    IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.STATEOK" },
                });

            // The three button declarations carry only tooltips, each with a fallback English text
            // and a resource key for the localized text; their enabled state comes from the
            // separate Enable properties registered below.
            cmdRetrieveTDE_Command_var1_Property = CxvPropertyDeclaration.Register("cmdRetrieveTDE_Command_var1", typeof(MMDataMixt_Inp_Data_ViewModel),
                new CxvCmdButtonProperty()
                {
                    ToolTipText = "Retrieve experimental data from TDE",
                    ToolTipTextResourceKey = "MMDataMixt_Inp_Data_ViewModel__CxvCmdButtonProperty_ToolTipText_Retrieve_TDE",
                });

            cmdGenerate_Command_var1_Property = CxvPropertyDeclaration.Register("cmdGenerate_Command_var1", typeof(MMDataMixt_Inp_Data_ViewModel),
                new CxvCmdButtonProperty()
                {
                    ToolTipText = "Generate data using a property method",
                    ToolTipTextResourceKey = "MMDataMixt_Inp_Data_ViewModel__CxvCmdButtonProperty_ToolTipText_Generate",
                });

            cmdClearUp_Command_var1_Property = CxvPropertyDeclaration.Register("cmdClearUp_Command_var1", typeof(MMDataMixt_Inp_Data_ViewModel),
                new CxvCmdButtonProperty()
                {
                    ToolTipText = "Clear up data",
                    ToolTipTextResourceKey = "MMDataMixt_Inp_Data_ViewModel__CxvCmdButtonProperty_ToolTipText_ClearUp",
                });

            // Each Enable property pairs a default Value of true with a test that the named
            // parameter equals the string "1"; OnUpdateData and the command handlers set those
            // parameters to "1" or "0".
            CxvLogicalProperty retrieveTdeEnable = new CxvLogicalProperty() { Value = true };
            retrieveTdeEnable.Tests.Add(new CxvLogicalTest() { Parameter = "RetrieveTDEEnable", Operator = CxvLogicalOperator.Equal, Value = "1" });
            RetrieveTDE_Enable_Property = CxvPropertyDeclaration.Register("RetrieveTDE_Enable", typeof(MMDataMixt_Inp_Data_ViewModel), retrieveTdeEnable);

            CxvLogicalProperty generateEnable = new CxvLogicalProperty() { Value = true };
            generateEnable.Tests.Add(new CxvLogicalTest() { Parameter = "GenerateEnable", Operator = CxvLogicalOperator.Equal, Value = "1" });
            Generate_Enable_Property = CxvPropertyDeclaration.Register("Generate_Enable", typeof(MMDataMixt_Inp_Data_ViewModel), generateEnable);

            CxvLogicalProperty clearEnable = new CxvLogicalProperty() { Value = true };
            clearEnable.Tests.Add(new CxvLogicalTest() { Parameter = "ClearEnable", Operator = CxvLogicalOperator.Equal, Value = "1" });
            Clear_Enable_Property = CxvPropertyDeclaration.Register("Clear_Enable", typeof(MMDataMixt_Inp_Data_ViewModel), clearEnable);
        }

        public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        public object fraData_DNAME
        {
            get { return this.GetValue(fraData_DNAME_Property); }
        }

        public object value
        {
            get { return this.GetValue(value_Property); }
        }

        public object use
        {
            get { return this.GetValue(use_Property); }
        }

        public object grdData_GridData
        {
            get { return this.GetValue(grdData_GridData_Property); }
        }

    #region User Code: Clear Up Data , do not change.
    void cmdClearUp_CommandExecute(object parameter)
    {
        // Only the mixture display name and the first two component ids, children #0 and #1 of
        // CIDS, are passed on, so this assumes a binary mixture.
        string sStateSpec = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.STATESPEC", "value"));
        string sName = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "display_name"));
        string sCid1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CIDS.#0", "value"));
        string sCid2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CIDS.#1", "value"));
        this.TDEDeleteMixData(sName, sCid1, sCid2);
        // After the TDE data is deleted, RetrieveTDEEnable is set to "1" so that the Retrieve TDE
        // button's test can pass again.
        ResolveUpdateParameter("RetrieveTDEEnable", "1");
    }
    #endregion

    #region User Code: Retrieve TDE , do not change.
    void cmdRetrieveTDE_CommandExecute(object parameter)
    {
        string strStateSpec = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.STATESPEC", "value"));
        string strName = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "display_name"));
        string strCid1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CIDS.#0", "value"));
        string strCid2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CIDS.#1", "value"));
        // RetrievedTDE is resolved as a parameter and not as a data path, unlike the other inputs
        // read here.
        string sRetriedTDE = CxsConverter.ValueToString(this.ResolveParameter("RetrievedTDE"));

        // child_count of USE is converted to a nullable int, so a count that cannot be read gives
        // null and falls through to the retrieval branch.
        int? useCount = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.USE", "child_count"));
        string sTitle = GetProductName();
        // Example: USE with 2 children gives a warning box and no retrieval; with 0 or 1 child, or
        // a null count, TDERetrieveMixData runs with the name, state spec and both component ids.
        if (useCount != null && useCount > 1)
        {
            this.ShowMessageBox(new ShowMessageBoxEventArgs()
            {
                Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message28,
                MsgBoxButton = MessageBoxButton.OK,
                MsgBoxImage = MessageBoxImage.Warning,
                Title = sTitle,
            });
        }
        else
            this.TDERetrieveMixData(strName, strStateSpec, strCid1, strCid2);
    }
    #endregion

    void cmdGenerate_CommandExecute(object parameter)
    {
        // Describes the generation form for DisplayForm: its prog id, help file and help id, a
        // localized short name, and DBGEN as the data path it completes.
        DisplayFormEventArgs args = new DisplayFormEventArgs();
        args.FormProgId = "MMDataMixt.MMDataMixt_Inp_DGen";
        args.LegacyFlags = 0;
        args.HelpId = 782;
        args.HelpFile = "PROPS.HLP";
        args.ShowPrompts = true;
        args.ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Generate_Binary_VLE_Or_LLE_Data;
        args.CompleteDataPaths = new string[] { "DBGEN" };
        this.DisplayForm(args);
        // STATESPEC is read again after the DisplayForm call returns, so GenerateEnable reflects
        // whatever state spec is set by then.
        string sCurrentValue = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.STATESPEC", "value"));
        // This list of state specs matches the case labels in OnUpdateData; any code added to one
        // place has to be added to the other, or the two will disagree on GenerateEnable.
        if ((sCurrentValue == "PXY" || sCurrentValue == "PXX" || sCurrentValue == "TXX" || sCurrentValue == "TXY" || sCurrentValue == "TPXX" || sCurrentValue == "TPXY" || sCurrentValue == "GEN-TPXY" || sCurrentValue == "GEN-TPXX"))
        {
            ResolveUpdateParameter("GenerateEnable", "1");
        }
        else
        {
            ResolveUpdateParameter("GenerateEnable", "0");
        }
    }
    public object cmdRetrieveTDE_Command_var1
    {
        get { return this.GetValue(cmdRetrieveTDE_Command_var1_Property); }
    }

    public object cmdGenerate_Command_var1
    {
        get { return this.GetValue(cmdGenerate_Command_var1_Property); }
    }

    public object cmdClearUp_Command_var1
    {
        get { return this.GetValue(cmdClearUp_Command_var1_Property); }
    }

    public object RetrieveTDE_Enable
    {
        get { return this.GetValue(RetrieveTDE_Enable_Property); }
    }

    public object Generate_Enable
    {
        get { return this.GetValue(Generate_Enable_Property); }
    }

    public object Clear_Enable
    {
        get { return this.GetValue(Clear_Enable_Property); }
    }

        /// <summary>
        /// A class representing an item in the collection at MMDataMixt_Inp_Data_ViewModel.grdData_GridData[@main.Input.USE; child_id='#Any Child'][@value.@y].@value.@y[@value.@y.@z; index='#Any Index']").
        /// </summary>
        /// <remarks>
        /// There is no need to edit this class.  You may, however, open it to examine the object model.
        /// </remarks>
        public class grdData_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static CxvPropertyDeclaration Header_Value_Property;

            public static CxvPropertyDeclaration Header_Id_Property;

            public static readonly CxvPropertyDeclaration txtTemperature_val_Property;

            static grdData_GridData_ItemTemplate_inner_ItemTemplate()
            {
                Header_Value_Property = CxvPropertyDeclaration.Register("Header_Value", typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Value, DataPath = "@value.@y.@z" });

                Header_Id_Property = CxvPropertyDeclaration.Register("Header_Id", typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Id, DataPath = "@value.@y.@z.#0" });

                // The cell text binds to the first child of the z-th element and goes through
                // PercentageValueConverter, so a value such as "0.25" shows as "0,25" in a culture
                // that uses a comma as its decimal separator.
                txtTemperature_val_Property = CxvPropertyDeclaration.Register("txtTemperature_val", typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty() { DataPath = "@value.@y.@z.#0", Converter = typeof(PercentageValueConverter) });
            }

            public object Header_Value
            {
                get { return this.GetValue(Header_Value_Property); }
            }

            public object Header_Id
            {
                get { return this.GetValue(Header_Id_Property); }
            }

            public object txtTemperature_val
            {
                get { return this.GetValue(txtTemperature_val_Property); }
            }

        }

        /// <summary>
        /// A class representing an item in the collection at MMDataMixt_Inp_Data_ViewModel.grdData_GridData[@main.Input.USE; child_id='#Any Child'][@value.@y].
        /// </summary>
        /// <remarks>
        /// There is no need to edit this class.  You may, however, open it to examine the object model.
        /// </remarks>
        public class grdData_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property;

            public static CxvPropertyDeclaration cboUsage_label1_Property;

            static grdData_GridData_ItemTemplate()
            {
                // The inner vector is sized from the child count of @value.#0 and is indexed by
                // position, not by child id, under the name "z" that the inner template's data
                // paths use.
                inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdData_GridData_ItemTemplate),
                    new CxvVectorProperty()
                    {
                        ItemType = typeof(grdData_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@value.#0", UseChildId = false, Name = "z" },
                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.STATEOK" },
                    });

                // Exposes the label of the usage entry selected by this row's "y" index, for the
                // row's usage caption.
                cboUsage_label1_Property = CxvPropertyDeclaration.Register("cboUsage_label1", typeof(grdData_GridData_ItemTemplate),
                    new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Label, DataPath = "@use.@y" });
            }

            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }

            public object cboUsage_label1
            {
                get { return this.GetValue(cboUsage_label1_Property); }
            }
        }


        #region user code
        /// <summary>
        /// On update data
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("GenerateEnable", "1");
                ResolveUpdateParameter("RetrieveTDEEnable", "1");
                ResolveUpdateParameter("ClearEnable", "1");
            }
            // All four inputs are read as strings, so the checks below compare against exact text
            // such as "1", "MOLE-FRAC" and "DATA".
            string isExactly2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.CC Nodes.EXACTLY2", "value"));
            string currentStateSpec = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.STATESPEC", "value"));
            string strCompForAllPhases = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.COMPOSITION", "value"));
            string sChildValue = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.USE.#1", "value"));
            // Example: EXACTLY2 "1", COMPOSITION "MOLE-FRAC", STATESPEC "TXY" and USE child #1
            // "DATA" give GenerateEnable "1", RetrieveTDEEnable "0" and ClearEnable "1"; with
            // EXACTLY2 "0", all three parameters become "0".
            if (isExactly2 == "1" && strCompForAllPhases == "MOLE-FRAC") //XY mode
            {
                switch (currentStateSpec)
                {
                    case "PXY":
                    case "PXX":
                    case "TXX":
                    case "TXY":
                    case "TPXX":
                    case "TPXY":
                    case "GEN-TPXY":
                    case "GEN-TPXX":
                        ResolveUpdateParameter("GenerateEnable", "1");
                        break;
                    default:
                        ResolveUpdateParameter("GenerateEnable", "0");
                        break;
                }
                // RetrieveTDEEnable depends only on the value of the second USE child (#1); it is
                // "0" when that value is "DATA" and "1" for anything else, including an empty
                // value.
                if (sChildValue == "DATA")
                {
                    ResolveUpdateParameter("RetrieveTDEEnable", "0");
                }
                else
                {
                    ResolveUpdateParameter("RetrieveTDEEnable", "1");
                }
            }
            else
            {
                // Outside the two-component mole-fraction case, both Generate and Retrieve TDE are
                // switched off whatever the state spec is.
                ResolveUpdateParameter("GenerateEnable", "0");
                ResolveUpdateParameter("RetrieveTDEEnable", "0");
            }

            // ClearEnable is switched off while the mixture has a component count other than two,
            // and back on whenever the count is two again.
            if (isExactly2 != "1")
            {
                ResolveUpdateParameter("ClearEnable", "0");
            }
            else
            {
                ResolveUpdateParameter("ClearEnable", "1");
            }
            // The base update runs last, after all three enable parameters have been set in this
            // call.
            base.OnUpdateData();
        }
        #endregion
    }

    /// <summary>
    /// Convert percentage decimal separator
    /// </summary>
    public class PercentageValueConverter : IValueConverter
    {
        /// <summary>
        /// The convert method 
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <param name="targetType">target data type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture information</param>
        /// <returns>returns value after convert</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only values whose runtime type is exactly string are rewritten; null and every other
            // type are returned unchanged.
            if (value != null && value.GetType() == typeof(string))
            {
                string stringValue = (value as string);
                // The separator is taken from the current culture instead of the culture argument;
                // when that separator is ".", the Replace changes nothing.
                string currentSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                // Every "." in the text is replaced, so "1.5" becomes "1,5" under a
                // comma-separator culture.
                return stringValue.Replace(".", currentSeparator);
            }
            return value;
        }

        /// <summary>
        /// Convert back method
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <param name="targetType">target data type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture information</param>
        /// <returns>returns value after convert</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Mirrors Convert for values being written back: only exact strings are changed, and
            // everything else passes through as is.
            if (value != null && value.GetType() == typeof(string))
            {
                string stringValue = (value as string);
                string currentSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                // Turns the current culture's separator back into ".", so "1,5" returns to "1.5"
                // under a comma-separator culture.
                return stringValue.Replace(currentSeparator, ".");
            }
            return value;
        }
    }
}

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
    /// <summary>
    /// A MMTabPage representing MMDataMixt.MMDataMixt_Inp_Data
    /// </summary>
    /// <remarks>
    /// If you rename this class, you must update the x:Class attribute value in the .xaml file.
    /// </remarks>
    [ProgId("MMDataMixt.MMDataMixt_Inp_Data")]
    public partial class MMDataMixt_Inp_Data : MMTabPage
    {
        public MMDataMixt_Inp_Data()
        {
            // ViewModelType is assigned before InitializeComponent, so the view model type is
            // already set while the XAML content is being loaded.
            ViewModelType = typeof(MMDataMixt_Inp_Data_ViewModel);
            InitializeComponent();
        }
    }
}
