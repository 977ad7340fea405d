using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.Windows.Threading;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	/// <summary>
	/// Pressure drop page of the heat exchanger block.
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_setup_pdrop")]
	public partial class MMHeatx_setup_pdrop : MMTabPage
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public MMHeatx_setup_pdrop()
		{
			//Set the ViewModelType for the UI (strongly typed class of the associated ViewModel class (the backing class))
			this.ViewModelType = typeof(MMHeatx_setup_pdrop_ViewModel);

			//Required to initialize variables
			this.InitializeComponent();
		}
	}

	/// <summary>
	/// MMHeatx_setup_SizeExchanger_ViewModel template overrides
	/// </summary>
	public class MMHeatx_setup_SizeExchanger_ViewModel : MMTabPageViewModel
	{
		//Cached case, resolved on first use
		private BelneLia.CydaRa.CxsCase _cxsCase;

		#region Auto-generated Commands

		//Code template to create a field for a command object
		private System.Windows.Input.ICommand _cmdBrowse_Command;

		//Code template to create a field for a command object with CanExecute
		private System.Windows.Input.ICommand _cmdSize_Command;

		//Code template to create a command object
		public System.Windows.Input.ICommand cmdBrowse_Command
		{
			get
			{
				//Instantiate CxvDelegateCommand for the command object passing data members from the associated command property declaration object 
				if (_cmdBrowse_Command == null)
				{
					// Browse has no CanExecute; its button is enabled through the STEMPL condition
					// on cmdBrowse_var1.
					_cmdBrowse_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(new System.Action<object>(cmdBrowse_CommandExecute));
				}
				return _cmdBrowse_Command;
			}
		}

		//Code template to create a command object with CanExecute
		public System.Windows.Input.ICommand cmdSize_Command
		{
			get
			{
				//Instantiate CxvDelegateCommand for the command object passing data members from the associated command property declaration object 
				if (_cmdSize_Command == null)
				{
					// The command re-queries CanExecute whenever the Value of the
					// cmdSize_CommandCanExecute logical property changes, so its name must match
					// the registered property.
					_cmdSize_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(new System.Action<object>(cmdSize_CommandExecute), this, cmdSize_CommandCanExecute_Property.Name + ".Value");
				}
				return _cmdSize_Command;
			}
		}

		#endregion Auto-generated Commands

		#region Auto-generated CanExecute Property

		//Code template to create a public logical property object param
		public BelneLia.CydaRa.CxsViewModel.ViewData.CxvLogicalPropertyData cmdSize_CommandCanExecute
		{
			get
			{
				return GetValue(cmdSize_CommandCanExecute_Property) as BelneLia.CydaRa.CxsViewModel.ViewData.CxvLogicalPropertyData;
			}
		}
		//Code template to create a logical property object declaration - note that names of the properties are part of the expected data contract

		public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cmdSize_CommandCanExecute_Property;
		#endregion Auto-generated CanExecute Property


		#region Handwritten Command Execution Routines

		/// <summary>
		/// Bring up the user's file browser, filtered to ".edt" and ".edr" files, and store the selected file
		/// as the template file.
		/// </summary>
		/// <param name="parameter"></param>
		private void cmdBrowse_CommandExecute(object parameter)
		{
			//Get the directory from the current template file path
			String strDirectory = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.TEMPL_FILE", "value"));

			//Figure out the directory to open the file browser into: the template file's directory,
			//the current working directory, or the stored template directory.
			if (!string.IsNullOrEmpty(strDirectory))
			{
				// PARSE DIRECTORY TO OPEN INTO
				int intIndex = strDirectory.LastIndexOf("\\");
				// A stored name with no backslash is relative, so the browser opens in the working
				// directory instead.
				if (intIndex != -1)
				{
					// For example "C:\T\x.edt" opens the browser in "C:\T".
					strDirectory = strDirectory.Substring(0, intIndex);
				}
				else
				{
					//Just set to the current working directory
					strDirectory = System.IO.Directory.GetCurrentDirectory();
				}
			}
			else
			{
				//Get dir path from the stored template directory
				strDirectory = MMHeatx_setup_sizerigorous_ViewModel.getTemplateDir();
			}

			//Set up the Windows file system browser
			System.Windows.Forms.OpenFileDialog objFileDialog = new System.Windows.Forms.OpenFileDialog();
			objFileDialog.InitialDirectory = strDirectory;
			objFileDialog.RestoreDirectory = true;
			objFileDialog.Title = BelneLia.LanroVex.Localization.Properties.Resources.MMHeatx_Hetran_File_ViewModel_SelectEDRTemplFile;
			// The .edt entry is listed first, so it is the filter selected when the dialog opens.
			objFileDialog.Filter = BelneLia.LanroVex.Localization.TormedorResources.FileType_EDR_Template_Files + " (*.edt)|*.edt| " + BelneLia.LanroVex.Localization.TormedorResources.FileType_EDR_Input_Files + " (*.edr)|*.edr";
			objFileDialog.RestoreDirectory = true;
			if (objFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				//Get the filename selected by the user back from the file browser
				String strFileName = objFileDialog.FileName;
				//If we selected a template file (ending in .edt), then update the stored template directory
				if (!String.IsNullOrEmpty(strFileName) && String.Equals(strFileName.Substring(strFileName.LastIndexOf(".") + 1), "EDT", StringComparison.OrdinalIgnoreCase))
				{
					// Keeps everything before the last backslash, for example "C:\T\x.edt" gives
					// "C:\T".
					String strTempDirectory = strFileName.Substring(0, strFileName.LastIndexOf("\\"));
					if (!String.IsNullOrEmpty(strTempDirectory))
					{
						MMHeatx_setup_sizerigorous_ViewModel.setTemplateDir(strTempDirectory);
					}
				}
				//Update the model's template file data node
				if (!String.IsNullOrEmpty(strFileName))
					stripdir(strFileName, System.IO.Directory.GetCurrentDirectory(), "TEMPLATE");
			}
			//Get rid of the file system browser
			objFileDialog.Dispose();
		}


		/// <summary>
		/// Remove the path of the directory where the input file or the template file is stored
		/// from the input or template data node value if the file is located in the current
		/// working directory.
		/// </summary>
		/// <param name="strFileName"></param>
		/// <param name="strDirectory"></param>
		/// <param name="typ"></param>
		private void stripdir(string strFileName, string strDirectory, string typ)
		{
			// The comparison ignores case, so "C:\Work\a.edt" with working directory "c:\work" is
			// stored as "a.edt". A file in any other directory keeps its full path.
			if (strFileName.Substring(0, strFileName.LastIndexOf("\\")).ToUpper() == strDirectory.ToUpper())
			{
				strFileName = strFileName.Substring((strFileName.LastIndexOf("\\") + 1));
			}
			// A typ other than "INPUT" or "TEMPLATE" changes no data node.
			if (typ == "INPUT")
			{
				ExpandDataPathAndSet("@main.Input.INPUT_FILE", "value", strFileName);
			}
			else if (typ == "TEMPLATE")
			{
				ExpandDataPathAndSet("@main.Input.TEMPL_FILE", "value", strFileName);
			}
		}


		/// <summary>
		/// This is the "Size" button. Determines the sizing type from INPUT.MODE and, when sizing with a template,
		/// the template file, then closes the form and starts the sizing.
		/// </summary>
		/// <param name="parameter"></param>
		private void cmdSize_CommandExecute(object parameter)
		{
			//The sizing type depends on INPUT.MODE.
			String strPath = ExpandDataPath("@main.Input.MODE");
			// Mode matching is case-sensitive. A mode not listed leaves strTASCType empty, and
			// ExecuteSize then uses the block id in the message and console titles.
			String strMode = BelneLia.CydaRa.CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(strPath, "value", null));

			String strTASCType = "";
			String strModelType = "";
			if (strMode == "TASCPLUS-RIG" || strMode == "KETTLE" || strMode == "THERMOSIPHON") {
				strTASCType = "Size Shell&Tube";
				strModelType = "Tasc";
			} else if (strMode == "ACOL-RIG") {
				strTASCType = "Size AirCooled";
				strModelType = "Acol";
			}
			
			//If we size using a template, pass the template file path along.
			String strTemplateFilePath = "";
			String strPath1 = this.ExpandDataPath("@main.Input.SIZE_TEMPL");
			strMode = BelneLia.CydaRa.CxsConverter.ValueToString(this.ResolvedCxsProvider.BatchGet(strPath1, "value", null));
			// The template path is passed only when SIZE_TEMPL is "YES"; otherwise an empty path
			// goes to the console.
			if (strMode == "YES") {
				String strPath2 = this.ExpandDataPath("@main.Input.TEMPL_FILE");
				strTemplateFilePath = BelneLia.CydaRa.CxsConverter.ValueToString(this.ResolvedCxsProvider.BatchGet(strPath2, "value", null));
			}
			// The page is closed before the checks in ExecuteSize run, so it is already gone even
			// when the user is told sizing cannot run or chooses Cancel.
			CloseForm();
			ExecuteSize(strTASCType, strModelType, strTemplateFilePath);
		}


		/// <summary>
		/// Checks whether sizing can run, notifies the user if needed, and opens the sizing console form.
		/// </summary>
		/// <param name="parameter"></param>
		/// <param name="modelName"></param>
		/// <param name="templateFilePath"></param>
		public void ExecuteSize(object parameter, string modelName, string templateFilePath)
		{
			//Cache the CxsCase, required by other code statements, if not already cached
			if (_cxsCase == null)
			{
				// Resolved once from the container and reused on later Size clicks.
				_cxsCase = UnityContainer.Resolve<BelneLia.CydaRa.CxsCase>();
			}
			//Run the application action "Custom Actions.EnableHxSize", fetching the result of the action as an Integer
			int? iRetVal = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "EnableHxSize") as Nullable<int>;
			
			// Stays true when the action returns 0 or null, because lifted comparisons with null
			// are false, so the console opens without any prompt.
			bool doProceed = true;
			//parameter tells us if we are doing "Size Shell&Tube" or "Size AirCooled"
			if (string.IsNullOrEmpty(parameter as string))
			{
				//If this comes in empty, use the id of the block
				parameter = BelneLia.CydaRa.CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "id"));
			}
			//If iRetVal > 0, sizing cannot run
			if (iRetVal > 0) {
				//Check the result of the "EnableHxSize" action and notify the user
				String strMsg;
				// Positive codes block sizing: 1 and 3 share one message, 2 adds the version
				// reported by a second action, 4 and 5 have their own texts, and any other
				// positive value falls back to the error-check message.
				switch (iRetVal) {
					case 1:
					case 3:
						//Error finding Aspen Exchanger. Is Aspen Exchanger installed?
						strMsg = BelneLia.LanroVex.Localization.TormedorResources.FailStartEDR;
						break;
					case 2:
						//Incompatible Version of Aspen Exchanger installed: {0}
						strMsg = string.Format(BelneLia.LanroVex.Localization.TormedorResources.BadEDRVersion, _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "JaldevikAPver").ToString());
						break;
					case 4:
						//Cannot find results from sizing. Rigorous sizing must have run in Aspen Exchanger
						strMsg = BelneLia.LanroVex.Localization.TormedorResources.MMHeatx_setup_specif_SizeRigorous_Noresults;
						break;
					case 5:
						//Sizing already run for this configuration. Size in order to see current results
						strMsg = BelneLia.LanroVex.Localization.TormedorResources.MMHeatx_setup_specif_SizeRigorous_Ineo;
						break;
					default:
						//Run error check before sizing
						strMsg = BelneLia.LanroVex.Localization.TormedorResources.MMHeatx_setup_specif_SizeRigorous_Errorcheck;
						break;
				}
				this.ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
				{
					Message = strMsg,
					Title = this.GetProductI18nName() + " - " + parameter.ToString()
				});
				doProceed = false;
			} else if (iRetVal < 0) {
				String strMsg = "";
				if (iRetVal == -1) {
					//Inputs has been changed by a new edit. Do you want to size?
					strMsg = BelneLia.LanroVex.Localization.TormedorResources.MMHeatx_setup_specif_SizeRigorous_Inputchanged;
				}
				BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs showMessageEvent = new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs();
				showMessageEvent.Message = strMsg;
				showMessageEvent.Title = this.GetProductI18nName() + " - " + parameter.ToString();
				showMessageEvent.MsgBoxButton = System.Windows.MessageBoxButton.OKCancel;
				this.ShowMessageBox(showMessageEvent);
				// Only an explicit Cancel stops sizing. Any other dialog result lets the console
				// open.
				if (showMessageEvent.DialogResult == System.Windows.MessageBoxResult.Cancel) {
					doProceed = false;
				}
			}
			if (doProceed) {
				BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs displayFormEvent = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs();
				// The sizing console is shown without a close button.
				displayFormEvent.HideCloseButton = true;
				displayFormEvent.FormProgId = "MMHeatx.MMHeatx_setup_sizeRigorous";
				displayFormEvent.LegacyFlags = 0;
				displayFormEvent.ShortName = string.Format(BelneLia.LanroVex.Localization.Properties.Resources.EDRConsoleHeader, parameter as string);
				displayFormEvent.CompleteDataPaths = new string[] {
					"SIZERIG"
				};
				// The console form reads the template path and the model name under these keys.
				displayFormEvent.Parameters.Add("TEMPLATE", templateFilePath);
				displayFormEvent.Parameters.Add("MODEL", modelName);
				this.DisplayForm(displayFormEvent);
			}
		}

		#endregion Handwritten Command Execution Routines


		#region Auto-generated Bindable Properties

		//Code template to create a public object for a non-action button
		public object MMOptionGroup_MultiMap
		{
			get
			{
				return GetValue(MMOptionGroup_MultiMap_Property);
			}
		}
		//Code template to create a public object for a txtedit box
		public object txtTemplName_var1
		{
			get
			{
				return GetValue(txtTemplName_var1_Property);
			}
		}

		//Code template to create a public object to handle the automation asynch actions
		public object cmdBrowse_var1
		{
			get
			{
				return GetValue(cmdBrowse_var1_Property);
			}
		}

		//Code template to create a public object to handle the automation asynch actions
		public object cmdSize_var1
		{
			get
			{
				return GetValue(cmdSize_var1_Property);
			}
		}
		//Code template to create a property object declaration - note that names of the properties are part of the expected data contract
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMOptionGroup_MultiMap_Property;

		//Code template to create a property object declaration (no default value) - note that names of the properties are part of the expected data contract
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtTemplName_var1_Property;

		//Code template to create a command property object declaration for an action button
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cmdBrowse_var1_Property;


		//Code template to create a command property object declaration for an action button
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cmdSize_var1_Property;

		#endregion Auto-generated Bindable Properties


		#region Auto-generated Constructor
		//Code template to create constructor
		public MMHeatx_setup_SizeExchanger_ViewModel()
		{
		}

		//Code template to initialize properties
		static MMHeatx_setup_SizeExchanger_ViewModel()
		{

			//Code template to declare logical property
			string prop1 = "cmdSize_CommandCanExecute";
			Type owner1 = typeof(MMHeatx_setup_SizeExchanger_ViewModel);
			//Code template to create a logical property
			BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty prop2 = (BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty)new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty
			{
				// Size can execute when SIZE_TEMPL is "NO", or when it is "YES", the STEMPL node
				// holds, and TEMPL_FILE is not empty.
				Tests =
			{
				new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.Input.SIZE_TEMPL",
					Value="NO"
				},
				{
					new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
					{
						SubConditions =
						{
							new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
							{
								DataPath = "@main.Input.SIZE_TEMPL",
								Value="YES"
							},
							new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
							{
								DataPath = "@main.CC Nodes.STEMPL"
							},
							new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
							{
								DataPath = "@main.Input.TEMPL_FILE",
								Value = "",
								Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqualTo
							}
						},
						Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And
					}
				}
			},
				Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or
			};

			//Code template to set logical property
			cmdSize_CommandCanExecute_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(prop1, owner1, prop2);
			//Code template to declare MultiMapProperty
			string prop3 = "MMOptionGroup_MultiMap";
			Type owner3 = typeof(MMHeatx_setup_SizeExchanger_ViewModel);
			//Code template to create a multimap property
			BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty prop4 = (BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty)new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
			{
				Variables =
			{
				new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
				{
					Name = "MMComboBox1_var1",
					DataPath = "@main.Input.SIZE_TEMPL"
				}
			},
				Options =
			{
				new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
				{
					// The two options write "NO" and "YES" into SIZE_TEMPL, the values the Size
					// command and its CanExecute test read.
					Display = "Size interactively",
					DisplayResourceKey = "MMHeatx_SizeExchanger_SizeInteractively",
					Value = "MMOptionGroup_MultiMapOption_1",
					Values =
					{
						new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
						{
							Variable = "MMComboBox1_var1",
							Value = "NO"
						}
					}
				},
				{
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
					{
						Display = "Size interactively using template",
						DisplayResourceKey = "MMHeatx_SizeExchanger_SizeInteractivelyUsingTemplate",
						Value = "MMOptionGroup_MultiMapOption_2",
						Values =
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
							{
								Variable = "MMComboBox1_var1",
								Value = "YES"
							}
						}
					}
				}
			}
			};

			//Code template to set MultiMapProperty
			MMOptionGroup_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(prop3, owner3, prop4);
			//Code template to declare variable property
			string prop5 = "txtTemplName_var1";
			Type owner5 = typeof(MMHeatx_setup_SizeExchanger_ViewModel);
			//Code template to create a variable property
			BelneLia.CydaRa.CxsViewModel.CxvVariableProperty prop6 = (BelneLia.CydaRa.CxsViewModel.CxvVariableProperty)new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				// The template name box follows the same STEMPL condition as the Browse button.
				DataPath = "@main.Input.TEMPL_FILE",
				DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Value,
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.STEMPL"
				}
			};

			//Code template to set variable property
			txtTemplName_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(prop5, owner5, prop6);
			//Code template to declare action property
			string prop7 = "cmdBrowse_var1";
			Type owner7 = typeof(MMHeatx_setup_SizeExchanger_ViewModel);
			//Code template to create a action property
			BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty prop8 = (BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty)new BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty
			{
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.STEMPL"
				}
			};
			//Code template to set action property
			cmdBrowse_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(prop7, owner7, prop8);
			//Code template to declare action property
			string prop9 = "cmdSize_var1";
			Type owner9 = typeof(MMHeatx_setup_SizeExchanger_ViewModel);
			//Code template to create a action property
			BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty prop10 = (BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty)new BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty
			{
				// This button's enabled state depends on the SIZE node, separately from the
				// CanExecute test on the command.
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SIZE"
				}
			};
			//Code template to set action property
			cmdSize_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(prop9, owner9, prop10);
		}
		#endregion Auto-generated Constructor
	}

	/// <summary>
	/// Size a heat exchanger
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_setup_SizeExchanger")]
	public partial class MMHeatx_setup_SizeExchanger : MMTabPage
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public MMHeatx_setup_SizeExchanger()
		{
			//Set the ViewModelType for the UI (strongly typed class of the associated ViewModel class (the backing class))
			this.ViewModelType = typeof(MMHeatx_setup_SizeExchanger_ViewModel);

			//Required to initialize variables
			this.InitializeComponent();
		}
	}
}
