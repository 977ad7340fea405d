/*
 * Defines four WPF input pages for an analysis of pure components, along with the view models that
 * bind their controls to input variables. Each page class picks its view model type in its
 * constructor and then loads its XAML. The view models register property declarations whose
 * DataPath points into the @main.Input tree, so their values are read through GetValue rather than
 * kept in fields. The properties page opens the table specifications page as a separate form
 * through DisplayForm, naming it by the ProgId that MMAnalysis_Pure_InTabDB carries. That page's
 * close command calls CloseForm.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
    /// <summary>
    /// MMAnalysis_Pure_In.xaml の相互作用ロジック
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMAnalysis_Pure.MMAnalysis_Pure_In")]
    public partial class MMAnalysis_Pure_In
    {
        /// <summary>
        /// Assigns the view model type first and loads the XAML afterwards; every page constructor
        /// in this namespace keeps this same two-step order.
        /// </summary>
        public MMAnalysis_Pure_In()
        {
            ViewModelType = typeof(MMAnalysis_Pure_In_ViewModel);            
            InitializeComponent();
        }               
    }

    /// <summary>
	/// MMAnalysis on Pure Components ViewModel
	/// </summary>
	public class MMAnalysis_Pure_InTabDB_ViewModel : MMTabPageViewModel
    {
        #region Commands               

        /// <summary>
        /// Backing field for the lazily created close command; it stays null until cmdClose_Command
        /// is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                // The ?? assignment builds the command on the first read and returns that same
                // instance on every later read, so all bindings share one command.
                return (this._cmdClose_Command ?? (this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute)));
            }
        }
        #endregion
       
        #region Properties
        /// <summary>
        /// Binds to the LINES input variable; this class exposes only a getter, which reads the
        /// value through GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_lines_Property = CxvPropertyDeclaration.Register("MMSpinBox1_lines", typeof(MMAnalysis_Pure_InTabDB_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.LINES" });

		public object MMSpinBox1_lines
        {
            get { return this.GetValue(MMSpinBox1_lines_Property); }
        }
		/// <summary>
		/// Binds the report heading to the HEADING variable and declares that it is displayed in
		/// upper case.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuHeading_var1_Property = CxvPropertyDeclaration.Register("lbtuHeading_var1", typeof(MMAnalysis_Pure_InTabDB_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HEADING", DisplayedCase = CxsDisplayedCase.Upper });

		public object lbtuHeading_var1
        {
            get { return this.GetValue(lbtuHeading_var1_Property); }
        }
		/// <summary>
		/// Maps a two-choice option group onto HIGH_PREC: choosing "5 significant figures" sets the
		/// variable to STD, and choosing "7 significant figures" sets it to HIGH. Each option's
		/// Value only names the option; the stored value comes from its CxvMultiMapValue entry.
		/// Each option carries both a literal Display text and a resource key.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrNumFor_MultiMap_Property = CxvPropertyDeclaration.Register("ogrNumFor_MultiMap", typeof(MMAnalysis_Pure_InTabDB_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "ogrNumFor_display", DataPath = "@main.Input.HIGH_PREC" }}, Options = { new CxvMultiMapOption { Display = "5 significant figures", DisplayResourceKey = "MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_5_significant_figures", Value = "ogrNumFor_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "ogrNumFor_display", Value = "STD" }}}, new CxvMultiMapOption { Display = "7 significant figures", DisplayResourceKey = "MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_7_significant_figures", Value = "ogrNumFor_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "ogrNumFor_display", Value = "HIGH" }}}} });

		public object ogrNumFor_MultiMap
        {
            get { return this.GetValue(ogrNumFor_MultiMap_Property); }
        }
		/// <summary>
		/// Same pattern for WIDE: the 80 option writes NO and the 132 option writes YES, so WIDE
		/// equal to YES corresponds to the wider table.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrTableWidth_MultiMap_Property = CxvPropertyDeclaration.Register("ogrTableWidth_MultiMap", typeof(MMAnalysis_Pure_InTabDB_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "ogrTableWidth_display", DataPath = "@main.Input.WIDE" }}, Options = { new CxvMultiMapOption { Display = "80 characters", DisplayResourceKey = "MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_80_columns", Value = "ogrTableWidth_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "ogrTableWidth_display", Value = "NO" }}}, new CxvMultiMapOption { Display = "132 characters", DisplayResourceKey = "MMAnalysis_Pure_InTabDB_ViewModel__CxvMultiMapOption_Display_132_columns", Value = "ogrTableWidth_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "ogrTableWidth_display", Value = "YES" }}}} });

		public object ogrTableWidth_MultiMap
        {
            get { return this.GetValue(ogrTableWidth_MultiMap_Property); }
        }
		#endregion
		
		#region Methods
		/// <summary>
		/// Runs when cmdClose_Command executes; the parameter is ignored and the form is closed
		/// through the base class.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
        {
            // handling command CmdClose
            this.CloseForm();
        }

		#endregion
	}

	/// <summary>
	/// MMAnalysis_Pure_InTabDB.xaml の相互作用ロジック
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMAnalysis_Pure.MMAnalysis_Pure_InTabDB")]
	public partial class MMAnalysis_Pure_InTabDB
	{		
		/// <summary>
		/// Pairs this page with MMAnalysis_Pure_InTabDB_ViewModel, the view model holding the line
		/// count, heading, precision and width settings and the close command.
		/// </summary>
		public MMAnalysis_Pure_InTabDB()
		{
			ViewModelType = typeof(MMAnalysis_Pure_InTabDB_ViewModel);
			InitializeComponent();
			
		}
	}

	/// <summary>
	/// MMAnalysis on Pure Components ViewModel
	/// </summary>
	public class MMAnalysis_Pure_In_Comp_ViewModel : MMTabPageViewModel
	{
		#region Properties
		/// <summary>
		/// Exposes COMPS as a selection list and turns off sorting for it.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstComps_var1_Property = CxvPropertyDeclaration.Register("lstComps_var1", typeof(MMAnalysis_Pure_In_Comp_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Select, DataPath = "@main.Input.COMPS", AllowSort = false });

		public object lstComps_var1
        {
            get { return this.GetValue(lstComps_var1_Property); }
        }
		#endregion
	}

	/// <summary>
	/// MMAnalysis_Pure_In_Comp.xaml の相互作用ロジック
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMAnalysis_Pure.MMAnalysis_Pure_In_Comp")]
	public partial class MMAnalysis_Pure_In_Comp
	{		
		/// <summary>
		/// Pairs the components page with MMAnalysis_Pure_In_Comp_ViewModel, whose only member is
		/// the COMPS selection.
		/// </summary>
		public MMAnalysis_Pure_In_Comp()
		{
			ViewModelType = typeof(MMAnalysis_Pure_In_Comp_ViewModel);
			InitializeComponent();			
		}
	}

	/// <summary>
	/// MMAnalysis on Pure Components ViewModel
	/// </summary>
	public class MMAnalysis_Pure_In_Prop_ViewModel : MMTabPageViewModel
	{
		#region Commands               

		/// <summary>
		/// Backing field for the table specifications command; it stays null until
		/// cmdTableSpecifications_Command is first read, then holds the one shared instance.
		/// </summary>
		private ICommand _cmdTableSpecifications_Command;
        public ICommand cmdTableSpecifications_Command
        {
            get
            {
                return (this._cmdTableSpecifications_Command ?? (this._cmdTableSpecifications_Command = new CxvDelegateCommand<object>(this.cmdTableSpecifications_CommandExecute)));
            }
        }
        #endregion
       
        #region Properties
		/// <summary>
		/// Exposes PROPERTIES as a selection for the list picker on the properties page.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof(MMAnalysis_Pure_In_Prop_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Select, DataPath = "@main.Input.PROPERTIES" });

		public object MMListPicker1_var1
        {
            get { return this.GetValue(MMListPicker1_var1_Property); }
        }
		/// <summary>
		/// Declares the table specifications button with a tooltip text and its resource key;
		/// unlike the other declarations it has no data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdTableSpecifications_Command_var1_Property = CxvPropertyDeclaration.Register("cmdTableSpecifications_Command_var1", typeof(MMAnalysis_Pure_In_Prop_ViewModel), new CxvCmdButtonProperty { ToolTipText = "Specifications for tables in report", ToolTipTextResourceKey = "MMAnalysis_Pure_In_Prop_ViewModel__CxvCmdButtonProperty_ToolTipText_TableSpec" });

		public object cmdTableSpecifications_Command_var1
        {
            get { return this.GetValue(cmdTableSpecifications_Command_var1_Property); }
        }
		#endregion
		
		#region Methods
		/// <summary>
		/// Builds the display arguments and asks the base class to show the table specifications
		/// page. FormProgId is the same string as the ProgIdAttribute on MMAnalysis_Pure_InTabDB,
		/// which is how this command names that page. The short name shown for the form comes from
		/// the localized resources.
		/// </summary>
		private void cmdTableSpecifications_CommandExecute(object parameter)
		{
			// handling command: cmdTableSpecifications
			var args = new DisplayFormEventArgs
			{
				FormProgId ="MMAnalysis_Pure.MMAnalysis_Pure_InTabDB",
				LegacyFlags = 0,
				HelpId = 784,
				HelpFile = "PROPS.HLP",
				ShowPrompts = true,
				ShortName = Resources.ShortName_Specifications_For_Tables_In_Report
			};

			// execute the command				
			DisplayForm(args);
		}
		#endregion
	}

	/// <summary>MMAnalysis_Pure_In_Prop.xaml の相互作用ロジック</summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMAnalysis_Pure.MMAnalysis_Pure_In_Prop")]
	public partial class MMAnalysis_Pure_In_Prop
	{		
		/// <summary>
		/// Pairs the properties page with MMAnalysis_Pure_In_Prop_ViewModel, the source of the
		/// property selection and the table specifications command.
		/// </summary>
		public MMAnalysis_Pure_In_Prop()
		{
			ViewModelType = typeof(MMAnalysis_Pure_In_Prop_ViewModel);
			InitializeComponent();			
		}
	}
}
