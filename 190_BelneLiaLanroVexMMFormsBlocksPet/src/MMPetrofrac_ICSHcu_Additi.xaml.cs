namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using System.Windows.Input;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using CompositeEvents = BelneLia.LanroVex.MMControls.CompositeEvents;
	using Localization = BelneLia.LanroVex.Localization;

	/// <summary>
	/// Declares a custom view model for this template or tab page.
	/// </summary>
	public class MMPetrofrac_ICSHcu_Additi_ViewModel : MMTabPageViewModel
	{
		#region Declarations
		/// <summary>
		/// VariableName: lstpPropSet_var1
		/// Property Data Row
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property =
			CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof(MMPetrofrac_ICSHcu_Additi_ViewModel),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.ListVariable,
					DataPath = "@main.Input.PA_PROPERTIE.@id.@id2"
				});

		/// <summary>
		/// Gets 'Property Data Row'
		/// </summary>
		public object lstpPropSet_var1
		{
			get { return this.GetValue(lstpPropSet_var1_Property); }
		}
		#endregion

		#region Commands
		/// <summary>
		/// Backing command for the 'Table Specifications' button.
		/// </summary>
		private System.Windows.Input.ICommand _cmdTableSpecifications_Command;

		/// <summary>
		/// Gets displays the 'base table specifications' form
		/// </summary>
		public System.Windows.Input.ICommand cmdTableSpecifications_Command
		{
			// The command is created on first access and cached, so every binding shares one
			// instance.
			get
			{
				if (_cmdTableSpecifications_Command == null)
				{
					_cmdTableSpecifications_Command =
						new CxvDelegateCommand<object>(this.cmdTableSpecifications_CommandExecute);
				}

				return _cmdTableSpecifications_Command;
			}
		}

		/// <summary>
		/// Executes the 'Table Specifications' button's command.
		/// </summary>
		/// <param name="parameter">The command's parameter.</param>
		private void cmdTableSpecifications_CommandExecute(object parameter)
		{
			// Open form MMGeneric_Hcur2D_TabDB and fix it to edit for this stage
			CompositeEvents.DisplayFormEventArgs displayFormEvent = new CompositeEvents.DisplayFormEventArgs
			{
				FormProgId = "MMGeneric.MMGeneric_Hcur2D_TabDB",

				LegacyFlags = 0x00000000,
				HelpId = 128,
				HelpFile = "COMMON.HLP",
				ShowPrompts = true,

				ShortName = Localization.Properties.Resources.MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters
			};

			// Each mapping sends the table dialog's own parameter name to the PETROFRAC keyword it
			// should edit, so that dialog can be reused by different blocks.
			displayFormEvent.Parameters.Add("_123LINES", "PA_LINES");
			displayFormEvent.Parameters.Add("_123HEADING", "PA_HEADING");
			displayFormEvent.Parameters.Add("_123WIDE", "PA_WIDE");
			displayFormEvent.Parameters.Add("_123HIGHPREC", "PA_HIGH_PREC");

			// Pass through the stage name
			object pId2 = this.ResolveParameter("id2");

			displayFormEvent.Parameters.Add("id2", pId2);

			// The form is opened through the composite display-form event rather than being
			// created here.
			this.DisplayForm(displayFormEvent);
		}
		#endregion
	}

	/// <summary>
	/// Interaction logic for MMPetrofrac_ICSHcu_Additi.xaml 
	/// Additional property generalized H curve
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_ICSHcu_Additi")]
	public partial class MMPetrofrac_ICSHcu_Additi : MMTabPage
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the MMPetrofrac_ICSHcu_Additi class.
		/// </summary>
		public MMPetrofrac_ICSHcu_Additi()
		{
			// Assigned before InitializeComponent for the same reason as the other pages in this
			// set.
			this.ViewModelType = typeof(MMPetrofrac_ICSHcu_Additi_ViewModel);
			this.InitializeComponent();
		}
		#endregion
	}
}
