/*
 * Code-behind classes and view models for several setup tab forms. Each form sets ViewModelType to
 * its view model class and then calls InitializeComponent. Each view model registers static
 * property declarations that tie a property name to a form parameter, a data path or tab
 * completion paths, and its getters read them back through GetValue. On the first data update,
 * OnUpdateData resolves a fixed set of update parameters. The cost option view model also fills in
 * a default scenario and template. Its browse command finds a template folder in the current
 * user's registry, lets the user pick a file, and writes that file to the template path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Input;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Setup 
{ 
	#region MMForms Form Code-Behind
	[System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Stratt_List1D")]
	public partial class MMSetup_Stratt_List1D : MMTabPage
	{
		#region Constructor
		public MMSetup_Stratt_List1D()
		{
			// Pairs the form with its view model type. The assignment comes before
			// InitializeComponent, so the type is already set when the markup loads.
			this.ViewModelType = typeof(MMSetup_Stratt_List1D_ViewModel);

			InitializeComponent();
		}
		#endregion
	}
	#endregion

	#region MMForms Form ViewModel
	public class MMSetup_Attr_ViewModel : MMTabPageViewModel
	{
		#region Properties
		/// <summary>
		/// This value comes from the form parameter named "ccmain" rather than from a data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration ccmain_Property = CxvPropertyDeclaration.Register("ccmain", typeof(MMSetup_Attr_ViewModel), new CxvParameterProperty() { Parameter = "ccmain" });
		public object ccmain
		{
			get { return GetValue(ccmain_Property); }
		}

		/// <summary>
		/// The "@" entries name the properties registered below, PSD and ATTRE. The tab's
		/// completion is read from PSD, and its entered state is read from ATTRE.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSetup_Attr_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = {"@PSD"}, EnteredDataPaths = {"@ATTRE"} });
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		public static readonly CxvPropertyDeclaration PSD_Property = CxvPropertyDeclaration.Register("PSD", typeof(MMSetup_Attr_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.MN1" }); 
		public object PSD 
		{
			get { return GetValue(PSD_Property); }
		}

		public static readonly CxvPropertyDeclaration ATTRE_Property = CxvPropertyDeclaration.Register("ATTRE", typeof(MMSetup_Attr_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ATTRE" }); 
		public object ATTRE 
        {
            get { return GetValue(ATTRE_Property); }
		}
		#endregion

		#region Methods
		/// <summary>
		/// The base update always runs first. The two parameters are resolved only on the initial
		/// update, so later updates leave them as they are.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();

			if (IsInitialUpdate)
			{
				ResolveUpdateParameter("NotNeedName", "NotNull");
				ResolveUpdateParameter("NotNeedType", "NotNull");
			}				

		}
		#endregion
	}
	#endregion

	#region MMForms Form Code-Behind
	[System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Attr")]
	public partial class MMSetup_Attr : MMTabTemplate
	{
		#region Constructor
		public MMSetup_Attr()
		{
			this.ViewModelType = typeof(MMSetup_Attr_ViewModel);

			InitializeComponent();
		}
		#endregion
	}
	#endregion

	#region MMForms Form ViewModel
	public class MMSetup_CostOp_ViewModel : MMTabPageViewModel
	{
		#region Properties
		/// <summary>
		/// These four variables sit under two roots, Currency and Sim-Options. The two tab items
		/// below use them as their completion and entry sources.
		/// </summary>
		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMSetup_CostOp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Currency.CC Nodes.SPEC" }); 
		public object spec 
		{
			get { return GetValue(spec_Property); }

		}

		public static readonly CxvPropertyDeclaration entn_Property = CxvPropertyDeclaration.Register("entn", typeof(MMSetup_CostOp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Currency.CC Nodes.ENTN" }); 
		public object entn 
		{
			get { return GetValue(entn_Property); }

		}

		public static readonly CxvPropertyDeclaration entcostop_Property = CxvPropertyDeclaration.Register("entcostop", typeof(MMSetup_CostOp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Sim-Options.CC Nodes.ENTCOSTOP" }); 
		public object entcostop 
		{
			get { return GetValue(entcostop_Property); }

		}

		public static readonly CxvPropertyDeclaration costop_Property = CxvPropertyDeclaration.Register("costop", typeof(MMSetup_CostOp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Sim-Options.CC Nodes.COSTOP" }); 
		public object costop 
		{
			get { return GetValue(costop_Property); }
		}

		/// <summary>
		/// Each tab pairs one completion path with one entry path. Tab 0 uses the Sim-Options pair
		/// costop and entcostop, and tab 1 uses the Currency pair spec and entn.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSetup_CostOp_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = {"@costop"}, EnteredDataPaths = {"@entcostop"} }); 
		public object tab0_var 
		{
			get { return GetValue(tab0_var_Property); }
		}

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMSetup_CostOp_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = {"@spec"}, EnteredDataPaths = {"@entn"} }); 
		public object tab1_var 
        {
			get { return GetValue(tab1_var_Property); }
		}
		#endregion

		#region Methods
		protected override void OnUpdateData()
		{
			base.OnUpdateData();

			if (IsInitialUpdate)
			{
				ResolveUpdateParameter("NotNeedName", "NotNull");
				ResolveUpdateParameter("NotNeedType", "NotNull");
				ResolveUpdateParameter("extraComments_path", "Currency.Comments");
				ResolveUpdateParameter("extraDescription_path", "Currency.Input.DESCRIPTION");	


			}				

		}
		#endregion
	}
	#endregion

	#region MMForms Form Code-Behind
	[System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_CostOp")]
	public partial class MMSetup_CostOp : MMTabTemplate
	{
		#region Constructor
		public MMSetup_CostOp()
		{
			this.ViewModelType = typeof(MMSetup_CostOp_ViewModel);

			InitializeComponent();
		}
		#endregion
	}
	#endregion

	#region MMForms Form ViewModel
	public class MMSetup_CostOp_CostOpt_ViewModel : MMTabPageViewModel
	{
        #region Properties
        /// <summary>
        /// These bindings feed the cost options page. They cover plant life, startup and the three
        /// start date parts, plus the template, scenario and description text.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMSetup_CostOp_CostOpt_ViewModel), new CxvVariableProperty() { DataPath = "@main.Sim-Options.Input.PLANT_LIFE" }); 
		public object MMLBUText1_var1 
		{
			get { return GetValue(MMLBUText1_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMSetup_CostOp_CostOpt_ViewModel), new CxvVariableProperty() { DataPath = "@main.Sim-Options.Input.STARTUP" }); 
		public object MMLBUText2_var1 
		{
			get { return GetValue(MMLBUText2_var1_Property); }
		}

		/// <summary>
		/// ExposeAs List presents the variable as a list for the combo box. The month and year
		/// combos below also force lower-case display, and the description text box forces upper
		/// case.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMSetup_CostOp_CostOpt_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Sim-Options.Input.START_DAY" }); 
		public object MMComboBox1_var1 
		{
			get { return GetValue(MMComboBox1_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMSetup_CostOp_CostOpt_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Sim-Options.Input.START_MONTH", DisplayedCase = CxsDisplayedCase.Lower }); 
		public object MMComboBox2_var1 
		{
			get { return GetValue(MMComboBox2_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMSetup_CostOp_CostOpt_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Sim-Options.Input.START_YEAR", DisplayedCase = CxsDisplayedCase.Lower }); 
		public object MMComboBox3_var1 
		{
			get { return GetValue(MMComboBox3_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration txtArch_var1_Property = CxvPropertyDeclaration.Register("txtArch_var1", typeof(MMSetup_CostOp_CostOpt_ViewModel), new CxvVariableProperty() { DataPath = "@main.Sim-Options.Input.TEMPLATE" }); 
		public object txtArch_var1 
		{
			get { return GetValue(txtArch_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMSetup_CostOp_CostOpt_ViewModel), new CxvVariableProperty() { DataPath = "@main.Sim-Options.Input.SCENARIO" }); 
		public object MMTextBox1_var1 
		{
			get { return GetValue(MMTextBox1_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMSetup_CostOp_CostOpt_ViewModel), new CxvVariableProperty() { DataPath = "@main.Sim-Options.Input.DESCRIPTION", DisplayedCase = CxsDisplayedCase.Upper }); 
		public object MMTextBox2_var1 
        {
			get { return GetValue(MMTextBox2_var1_Property); }
		}

        #region Commands

        /// <summary>
        /// The command is created on first access and cached, so every later get returns the same
        /// instance.
        /// </summary>
        private ICommand _cmdTempBrowse_Command;
        public ICommand cmdTempBrowse_Command
        {
            get
            {
                if (_cmdTempBrowse_Command == null)
                {
                    // Assign the Command
                    _cmdTempBrowse_Command = new CxvDelegateCommand<object>(cmdTempBrowse_CommandExecute);
                }
                return _cmdTempBrowse_Command;
            }
        }

        #endregion
        
		#endregion

        #region functions
        /// <summary>
        /// BrowseEconTemplate returns null when the dialog is cancelled and an empty string when no
        /// template folder is found. Both cases leave the current template unchanged.
        /// </summary>
        private void cmdTempBrowse_CommandExecute(object parameter)
        {
            string econTemplate = BrowseEconTemplate();
            if (!String.IsNullOrEmpty(econTemplate))
            {
                ExpandDataPathAndSet("@main.Sim-Options.Input.TEMPLATE", "value", econTemplate);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// FinishInit runs before base.OnUpdateData here, so any default scenario or template it
        /// writes is already in the data when the base update runs.
        /// </summary>
        protected override void OnUpdateData()
		{
            if (IsInitialUpdate)
            {
                FinishInit();
            }
            base.OnUpdateData();
		}

        // external variables used in this view model
        //Top.appModelV8.Settings.econtemplate


        // Registry keys used in this view model
        private string REG_APSEN_ICARUS_PRODUCTS = @"SOFTWARE\BelneLia\Aspen Icarus Products\";
        /// <summary>
        /// BrowseEconTemplate appends this prefix, a space and the version to build the name of the
        /// per-version key.
        /// </summary>
        private string ASPEN_ICARUS_IPE = "IPE";

        private string GetEconTemplate()
        {
            object value = ExpandDataPathAndGet("Top.appModelV8.Settings.econtemplate", "value");
            return CxsConverter.ValueToString(value);
        }


        /// <summary>
        /// Opens the base key read-only and parses each subkey name as a number. It keeps the index
        /// of the largest one, and non-numeric names are skipped by the empty catch. With subkeys
        /// "10.0", "9.5", "abc" and "11", it returns "11". Because the comparison is strictly
        /// greater and the start value is 0.0, a tie keeps the first name and names of zero or less
        /// are never chosen. The result is the original subkey text, or null when the key is
        /// missing or no name parses.
        /// </summary>
        private string GetIcarusCurrentVersion()
        {
            int subKeyIndex = -1;
            string reg_icarus = REG_APSEN_ICARUS_PRODUCTS;

            Microsoft.Win32.RegistryKey software_icarus = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(reg_icarus, false);

            if (software_icarus != null)
            {
                string[] versionList = software_icarus.GetSubKeyNames();
                if (versionList != null)
                {
                    double myVersion = 0.0;
                    for (int i = 0; i < versionList.Length; i++) //Loop Thru the array getting version Numbers.
                    {
                        try
                        {
                            // Invariant culture makes "10.5" parse the same way whatever the
                            // user's decimal separator is.
                            double thisVersion = Convert.ToDouble(versionList[i], System.Globalization.CultureInfo.InvariantCulture);
                            if (thisVersion > myVersion)
                            {
                                myVersion = thisVersion;
                                subKeyIndex = i;
                            }
                        }
                        catch (Exception) { }
                    }
                }

                // GetSubKeyNames has already returned the array, so indexing versionList after
                // Close still works.
                software_icarus.Close();

                if (subKeyIndex != -1)
                {
                    return versionList[subKeyIndex];
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the InstallDir key path for the chosen version and reads UserTemplatesDir from
        /// it, then opens a file dialog filtered to .izt files in that folder. It returns the
        /// chosen file path, null on cancel, or an empty string after telling the user no template
        /// folder was found.
        /// </summary>
        private string BrowseEconTemplate()
        {
            string multiple_template_dir = null;

            // look for econtemplate in Icarus current version
            string icarus_version = GetIcarusCurrentVersion();
            if (icarus_version != null)
            {
                // Form path to default econ template
                string icarus_ipe = REG_APSEN_ICARUS_PRODUCTS + icarus_version + "\\" + ASPEN_ICARUS_IPE + " " + icarus_version + "\\InstallDir";


                // Get the Installation install directory.
                Microsoft.Win32.RegistryKey software_eco = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(icarus_ipe, false);

                if (software_eco != null)
                {
                    // If the value is absent, GetValue gives null and the cast keeps it null,
                    // which leads to the message below.
                    multiple_template_dir = (string)software_eco.GetValue("UserTemplatesDir");

                    software_eco.Close();
                }
            }

            // This one check covers three failures: no numeric version subkey, no InstallDir key,
            // and no UserTemplatesDir value.
            if (multiple_template_dir == null)
            {
                ShowMMMessageBox(new ShowMMMessageBoxEventArgs() { Message = BelneLia.LanroVex.Localization.TormedorResources.BadEcon, Title = BelneLia.LanroVex.Localization.TormedorResources.LanroVex, MsgBoxButton = (int)MessageBoxButton.OK, MsgBoxImage = (int)MessageBoxImage.None, DialogResult = (int)MessageBoxResult.OK });
                return "";
            }

            // Use this open file dialog to choose the file
            string strFilter = "Templates (*.izt)|*.izt";

            Microsoft.Win32.OpenFileDialog msdialog = new Microsoft.Win32.OpenFileDialog();
            msdialog.RestoreDirectory = true;
            msdialog.Title = BelneLia.LanroVex.Localization.WpfFormsResources.MMSetup_CostOp_CostOpt_Display1;
            msdialog.Filter = strFilter;
            msdialog.RestoreDirectory = true;


            // An empty folder string is not applied, so the dialog uses its own starting folder.
            if (!String.IsNullOrEmpty(multiple_template_dir))
            {
                msdialog.InitialDirectory = multiple_template_dir;
            }

            bool? returnValue = msdialog.ShowDialog();
            // ShowDialog returns a nullable bool, and it is true only when the user confirms a
            // file.
            if (returnValue.Value)
            {
                return msdialog.FileName;
            }
            return null;
        }


        /// <summary>
        /// Both defaults are applied only when the current value is empty, so values the user has
        /// entered are never overwritten. The template is copied from settings only when the
        /// settings value is itself non-empty.
        /// </summary>
        private void FinishInit()
        {
            // If there is no scenario (dynamics db is missing), set it with the default value
            if (String.IsNullOrEmpty(CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Sim-Options.Input.SCENARIO", "value"))))
            {
                ExpandDataPathAndSet("@main.Sim-Options.Input.SCENARIO", "value", "Scenario1");
            }

            // If there is no econtemplate, try to set it
            string value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Sim-Options.Input.TEMPLATE", "value"));
            if (String.IsNullOrEmpty(value))
            {
                string econTemplate = GetEconTemplate();
                if (!String.IsNullOrEmpty(econTemplate))
                {
                    ExpandDataPathAndSet("@main.Sim-Options.Input.TEMPLATE", "value", econTemplate);
                }
            }
        }

		#endregion
	}
	#endregion

	#region MMForms Form Code-Behind
	[System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_CostOp_CostOpt")]
	public partial class MMSetup_CostOp_CostOpt : MMTabPage
	{
        #region Constructor
        public MMSetup_CostOp_CostOpt()
		{
			this.ViewModelType = typeof(MMSetup_CostOp_CostOpt_ViewModel);

			InitializeComponent();
		}

        #endregion

        #region event handlers

        /// <summary>
        /// Text that is empty or a single space counts as blank. The warning is skipped while
        /// keyboard focus is still inside the control, so moving focus between its own parts does
        /// not raise the prompt.
        /// </summary>
        public void DisplayCostingPrompt(object sender, RoutedEventArgs e)
        {
            //When the MMTextEdit loses focus, if it is empty, display the MMFPrompt1
            MMTextEdit curr_textbox = (MMTextEdit)sender;
            // The same sender is cast to UIElement to reach IsKeyboardFocusWithin for the check
            // below.
            UIElement lost_focus = (UIElement)sender;
            if ((String.IsNullOrEmpty(curr_textbox.Text)) || (curr_textbox.Text == " "))
            {
                //only display the prompt if the focus is lost for the entire control
                if (!lost_focus.IsKeyboardFocusWithin)
                {
                    string message = TormedorResources.MMSetup_CostOp_Curren_MMFPrompt1;
                    string title = TormedorResources.LanroVex;
                    MessageBoxButton button = MessageBoxButton.OK;
                    MessageBoxImage image = MessageBoxImage.Warning;
                    MessageBoxResult result = MessageBox.Show(message, title, button, image);
                }
            }
        }
        #endregion
    }

	#endregion

} 
