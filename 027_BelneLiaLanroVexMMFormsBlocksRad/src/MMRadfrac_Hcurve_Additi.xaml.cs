using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls.CompositeEvents;


namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	[ProgId("MMRadfrac.MMRadfrac_Hcurve_Additi")]
	public partial class MMRadfrac_Hcurve_Additi : MMTabPage
	{
		public MMRadfrac_Hcurve_Additi() 
		{
			// The view model type is set before InitializeComponent so the page builds this view
			// model when it loads.
			ViewModelType = typeof(MMRadfrac_Hcurve_Additi_ViewModel);
			InitializeComponent();
		}
	}

	///<Summary>
	/// Provides view model for the MMRadfrac_Hcurve_Additi form. 
	///</Summary>
	public class MMRadfrac_Hcurve_Additi_ViewModel : MMTabPageViewModel
	{
		private ICommand _cmdTableSpecifications_Command;

		///<Summary>
		/// Provides a command associated with the 'lanroVexData' property of the 'cmdTableSpecifications' UI widget. 
		///</Summary>
		public ICommand cmdTableSpecifications_Command
		{
			get
			{
				// The command is built on first read and the same instance is returned afterwards.
				if(this._cmdTableSpecifications_Command == null)
				{
					this._cmdTableSpecifications_Command = new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
				}
				return this._cmdTableSpecifications_Command;
			}
		}
		/// <summary>
		/// Provides a declaration for the 'lstpPropSet' control of the 'form1' form. 
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property =
			CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof(MMRadfrac_Hcurve_Additi_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.CH_PROPERTIE.@id" 
			});

		/// <summary>
		/// Provides a declaration for the the 'lstpPropSet' control of the 'form1' form. 
		/// </summary>
		public object lstpPropSet_var1
		{
			// The property set is exposed as a string taken from the @id of CH_PROPERTIE, not the
			// node itself.
			get { return this.GetValue(MMRadfrac_Hcurve_Additi_ViewModel.lstpPropSet_var1_Property); }
		}


		//*******************************************************************************************************
		/// <summary>
		/// Table specs button.
		/// </summary>
		/// <param name="parameter"></param>
		private void cmdTableSpecifications_CommandExecute(object parameter)
		{
			// The dialog is found through its ProgId string rather than a type, and unlike the
			// Generate dialog it shows prompts.
			DisplayFormEventArgs displayForm = new DisplayFormEventArgs
			{
				FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
				LegacyFlags = 0,
				HelpId = 128,
				HelpFile = "COMMON.HLP",
				ShowPrompts = true,
				ShortName = Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report,
			};

			// Each _123 key passes the name of a CH_ input node so the shared dialog edits this
			// block's table settings; the keys must match what that dialog reads.
			displayForm.Parameters.Add("_123LINES", "CH_LINES");
			displayForm.Parameters.Add("_123HEADING", "CH_HEADING");
			displayForm.Parameters.Add("_123WIDE", "CH_WIDE");
			displayForm.Parameters.Add("_123HIGHPREC", "CH_HIGH_PREC");

			// All four parameters are added before the dialog is shown.
			this.DisplayForm(displayForm);
		}
	}
}
