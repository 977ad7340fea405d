/*
 * Backs the MMFlash2_Hcurve_Additi tab page with one list-typed value and one command. The value
 * comes from a declaration whose data path points at the PROPERTIES node under @main.Input. The
 * command is built lazily and then cached. When it runs, it opens the MMGeneric_Hcurve_TabDB form:
 * it fills a DisplayFormEventArgs with fixed help and prompt settings, adds this page's resolved
 * id and four fixed name and value pairs, and hands the result to DisplayForm.
 */
using System.Collections.Generic;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	/// <summary>
	/// View model for flash2_hcurve_additi
	/// </summary>
	public class MMFlash2_Hcurve_Additi_ViewModel : MMTabPageViewModel
	{
		#region Commands

		/// <summary>
		/// Gets the cmdTableSpecifications_Command command.
		/// </summary>
		public ICommand cmdTableSpecifications_Command
		{
			get
			{
				// The command is created only on the first read and then reused, so repeated reads
				// by bindings return the same instance.
				if (_cmdTableSpecifications_Command == null)
				{
					_cmdTableSpecifications_Command = new CxvDelegateCommand<object>(this.cmdTableSpecifications_CommandExecute);
				}
				return _cmdTableSpecifications_Command;
			}
		}

		private ICommand _cmdTableSpecifications_Command;
		#endregion // Commands

		#region Public Properties

		public object lstpPropSet_var1
		{
			get { return GetValue(lstpPropSet_var1_Property); }
		}

		#endregion // Public Properties

		#region Command Methods

		private void cmdTableSpecifications_CommandExecute(object parameter)
		{
			DisplayFormEventArgs dfea = new DisplayFormEventArgs
			{
				FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
				LegacyFlags = 0,
				HelpId = 128,
				HelpFile = "COMMON.HLP",
				ShowPrompts = true,
				ShortName = Resources.MMDecanter_Hcurve_Additi_ViewModel_SpecsForTableInReport
			};
			// The new form receives the id resolved for this page. Each of the four entries after
			// it pairs a fixed parameter name with a fixed string value.
			dfea.Parameters.Add("id", this.ResolveParameter("id"));
			dfea.Parameters.Add("_123HEADING", "HEADING");
			dfea.Parameters.Add("_123LINES", "LINES");
			dfea.Parameters.Add("_123WIDE", "WIDE");
			dfea.Parameters.Add("_123HIGHPREC", "HIGH_PREC");
			this.DisplayForm(dfea);
		}
		#endregion //Command Methods

		#region Property Declarations

		/// <summary>
		/// This is registered as a list-typed variable rather than a form parameter, so its value
		/// follows the data path, not the parameters passed to the page.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register(
			"lstpPropSet_var1",
			typeof(MMFlash2_Hcurve_Additi_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.List,
				DataPath = "@main.Input.PROPERTIES.@id"
			});
		#endregion // Property Declarations

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the MMFlash2_Hcurve_Additi_ViewModel class
		/// </summary>
		public MMFlash2_Hcurve_Additi_ViewModel()
		{
		}
		#endregion // Constructors
	}
}
