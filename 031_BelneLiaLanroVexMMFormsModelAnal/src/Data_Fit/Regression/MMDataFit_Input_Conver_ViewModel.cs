/*
 * Defines a view model for a convergence-settings tab page, with nine static declarations that tie
 * properties to paths under @main.Input and one command that opens a diagnostics form. Most
 * declarations are plain variable properties. One is a boolean that maps the stored strings YES
 * and NO to true and false, and one is a multi-map that turns a choice between two display options
 * into a string written to INIRIN. Read-only getters return each value through GetValue. The
 * command is built lazily the first time it is read, and when run it asks the base view model to
 * show another form by its ProgId.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
	public   class 
	MMDataFit_Input_Conver_ViewModel
		 : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// COVAR_REQ is stored as text: YES reads as true and NO as false. DefaultValue is set to
		/// true.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkCoVar_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(chkCoVar_var1),
				typeof(MMDataFit_Input_Conver_ViewModel),
				new CxvBooleanProperty(){DataPath = @"@main.Input.COVAR_REQ" ,TrueValue = "YES" ,FalseValue = "NO" ,DefaultValue = true });
		public static readonly CxvPropertyDeclaration lbtuBound_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuBound_var1),
				typeof(MMDataFit_Input_Conver_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.BOUNDFAC" });
		/// <summary>
		/// Spin-box bindings: MMSpinBox2 maps to MXFCAL and MMSpinBox1 to MAX_ITER, so the numeric
		/// suffixes run the opposite way to the declaration order.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(MMSpinBox2_var1),
				typeof(MMDataFit_Input_Conver_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.MXFCAL" });
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(MMSpinBox1_var1),
				typeof(MMDataFit_Input_Conver_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.MAX_ITER" });
		public static readonly CxvPropertyDeclaration lbtuXfTol_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuXfTol_var1),
				typeof(MMDataFit_Input_Conver_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.XFTOL" });
		public static readonly CxvPropertyDeclaration lbtuXcTol_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuXcTol_var1),
				typeof(MMDataFit_Input_Conver_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.XCTOL" });
		public static readonly CxvPropertyDeclaration lbtuAfcTol_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuAfcTol_var1),
				typeof(MMDataFit_Input_Conver_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.AFCTOL" });
		public static readonly CxvPropertyDeclaration lbtuRfcTol_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuRfcTol_var1),
				typeof(MMDataFit_Input_Conver_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.RFCTOL" });
		/// <summary>
		/// The multi-map declares one variable, opgInirin_var1 bound to INIRIN. Choosing option 1
		/// ("Base case values") writes BASE-CASE to it, and choosing option 2 ("Measurements")
		/// writes MEASUREMENTS.
		/// </summary>
		public static readonly CxvPropertyDeclaration opgInirin_MultiMap_Property
			= CxvPropertyDeclaration.Register(
				nameof(opgInirin_MultiMap),
				typeof(MMDataFit_Input_Conver_ViewModel),
				new CxvMultiMapProperty()
				{
					Variables={
						new  CxvMultiMapVariable(){
							Name="opgInirin_var1" ,DataPath = @"@main.Input.INIRIN" }
					} ,
					Options={
						new  CxvMultiMapOption(){
							Display=@"Base case values" ,
							DisplayResourceKey="MMDataFit_Input_Conver_ViewModel__CxvMultiMapOption_Display_Base_case_values",Value = "opgInirin_MultiMapOption_1" ,
							Values={
								new  CxvMultiMapValue(){
									// Each value names its target by the Name string
									// opgInirin_var1, so this text must stay identical to the Name
									// given under Variables.
									Variable="opgInirin_var1" ,Value = "BASE-CASE" }
							}
						},
						new  CxvMultiMapOption(){
							Display=@"Measurements" ,
							DisplayResourceKey="MMDataFit_Input_Conver_ViewModel__CxvMultiMapOption_Display_Measurements",Value = "opgInirin_MultiMapOption_2" ,
							Values={
								new  CxvMultiMapValue(){
									Variable="opgInirin_var1" ,Value = "MEASUREMENTS" }
							}
						}
					}
				});

		/// <summary>
		/// Backing field for the command; it stays null until the getter runs for the first time.
		/// </summary>
		private System.Windows.Input.ICommand _cmdDiag_Command;
		public System.Windows.Input.ICommand cmdDiag_Command
		{
			get
			{
				// The command is created only on the first read, so every later read returns the
				// same CxvDelegateCommand instance that wraps cmdDiag_CommandExecute.
				if ( _cmdDiag_Command == null )
				{
					_cmdDiag_Command = new CxvDelegateCommand<object>( cmdDiag_CommandExecute );
				}
				return _cmdDiag_Command;
			}
		}
		public object chkCoVar_var1
		{
			get { return this.GetValue(MMDataFit_Input_Conver_ViewModel.chkCoVar_var1_Property); }
		}
		public object lbtuBound_var1
		{
			get { return this.GetValue(MMDataFit_Input_Conver_ViewModel.lbtuBound_var1_Property); }
		}
		public object MMSpinBox2_var1
		{
			get { return this.GetValue(MMDataFit_Input_Conver_ViewModel.MMSpinBox2_var1_Property); }
		}
		public object MMSpinBox1_var1
		{
			get { return this.GetValue(MMDataFit_Input_Conver_ViewModel.MMSpinBox1_var1_Property); }
		}
		public object lbtuXfTol_var1
		{
			get { return this.GetValue(MMDataFit_Input_Conver_ViewModel.lbtuXfTol_var1_Property); }
		}
		public object lbtuXcTol_var1
		{
			get { return this.GetValue(MMDataFit_Input_Conver_ViewModel.lbtuXcTol_var1_Property); }
		}
		public object lbtuAfcTol_var1
		{
			get { return this.GetValue(MMDataFit_Input_Conver_ViewModel.lbtuAfcTol_var1_Property); }
		}
		public object lbtuRfcTol_var1
		{
			get { return this.GetValue(MMDataFit_Input_Conver_ViewModel.lbtuRfcTol_var1_Property); }
		}
		/// <summary>
		/// Returns the multi-map's current value through the same GetValue lookup as the plain
		/// properties.
		/// </summary>
		public object opgInirin_MultiMap
		{
			get { return this.GetValue(MMDataFit_Input_Conver_ViewModel.opgInirin_MultiMap_Property); }
		}
		/// <summary>
		/// The parameter is ignored. The method calls the base DisplayForm with ProgId
		/// MMDataFit.MMDataFit_Diagno, help topic 340 in mdanmstr.hlp, LegacyFlags 0, prompts
		/// shown, and a localized short name taken from Resources.
		/// </summary>
		private void cmdDiag_CommandExecute(object parameter)
		{
			base.DisplayForm( new  DisplayFormEventArgs(){
				FormProgId="MMDataFit.MMDataFit_Diagno" ,LegacyFlags = 0 ,HelpFile = "mdanmstr.hlp" ,HelpId = 340 ,ShowPrompts = true ,
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMDataFit_Input_Conver_ViewModel__ShortName_Diagnostics});
		}
		/// <summary>
		/// The constructor is empty; the declarations and the lazily built command need no setup
		/// here.
		/// </summary>
		public MMDataFit_Input_Conver_ViewModel()
		{
		}
	}
}
