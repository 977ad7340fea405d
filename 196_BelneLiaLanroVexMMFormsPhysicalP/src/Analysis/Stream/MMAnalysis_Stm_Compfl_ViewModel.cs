/*
 * View model for the component flow form. It binds the mole, mass and standard check boxes and a
 * read-only stream name to nodes under @main.Input, and exposes go and close commands. Go calls
 * CloseSpecifiedForm for the results form and refuses to run when all three options are NO.
 * Otherwise it calls SimCompflAnalysis and, on success, opens the results form with the @main
 * node. CloseSpecifiedForm is also called with the results ProgId when this view closes.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System;
using System.Windows;
using System.Windows.Input;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream{
	/// <summary>
	/// The view model for M/M form 'MMAnalysis_Stm_Compfl'. 
	/// </summary>
	public class MMAnalysis_Stm_Compfl_ViewModel : MMTabPageViewModel
	{
		
		/// <summary>
		/// Gets the CmdGo_Command.
		/// </summary>
		public ICommand CmdGo_Command
		{
			// The command is created on first access and reused afterwards. The close command
			// below works the same way.
			get
			{
				if (_CmdGo_Command == null)
				{
					_CmdGo_Command = new CxvDelegateCommand<object>(CmdGo_CommandExecute);
				}
				return _CmdGo_Command;
			}
		}
		
		private ICommand _CmdGo_Command;
		/// <summary>
		/// Gets the CmdClose_Command.
		/// </summary>
		public ICommand CmdClose_Command
		{
			get
			{
				if (_CmdClose_Command == null)
				{
					_CmdClose_Command = new CxvDelegateCommand<object>(CmdClose_CommandExecute);
				}
				return _CmdClose_Command;
			}
		}
		
		private ICommand _CmdClose_Command;
		#region "  Command Handlers  "

		private void CmdGo_CommandExecute(object parameter)
		{
			// The results form is closed before validation, so a rejected run still leaves no
			// earlier results form open.
			CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResCompfl");
			// These nodes are the ones the check box declarations write YES or NO to.
			// Convert.ToString turns a null value into an empty string, which does not equal NO,
			// so a missing value lets the run go ahead.
			String MOLE = Convert.ToString(ExpandDataPathAndGet("@main.Input.MOLE", "value"));
			String MASS = Convert.ToString(ExpandDataPathAndGet("@main.Input.MASS", "value"));
			String STANDARD = Convert.ToString(ExpandDataPathAndGet("@main.Input.STANDARD", "value"));

			// Only the case where all three are NO is rejected. For example, MOLE NO, MASS YES,
			// STANDARD NO passes.
			if (MOLE == "NO" && MASS == "NO" && STANDARD == "NO")
			{
				// The product code only chooses the dialog title. Both branches show
				// MsgBox_Message25 with the Hand icon and then return.
				if (this.GetProductCode() == 2)
				{
					ShowMessageBox(new ShowMessageBoxEventArgs
					{
						Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_CalvoVan,
						MsgBoxButton = MessageBoxButton.OK,
						MsgBoxImage = MessageBoxImage.Hand,
						Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message25
					}
					);
				}
				else
				{
					ShowMessageBox(new ShowMessageBoxEventArgs
					{
						Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_LanroVex,
						MsgBoxButton = MessageBoxButton.OK,
						MsgBoxImage = MessageBoxImage.Hand,
						Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message25
					}
					);
				}
				return;
			}

			// The results form opens only when SimCompflAnalysis returns true. Otherwise the
			// handler ends without a message.
			if (this.SimCompflAnalysis())
			{
				var eventArgs = new DisplayFormEventArgs
				{
					FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResCompfl",
					ShortName = BelneLia.LanroVex.Localization.Properties.Resources.ShortName_Stream_Component_Flow_Analysis_Results, 
					DisplayMode = (DisplayFormMode.ModelessToSameParentWithModelessChildFormTile | DisplayFormMode.ModelessToTopMostParentWithModelessChildFormTile)
				};
				
				// The results form receives this form's expanded @main node under the parameter
				// name main.
				eventArgs.Parameters.Add("main", this.ExpandDataPath("@main"));
				
				this.DisplayForm(eventArgs);
			}

		}

		private void CmdClose_CommandExecute(object parameter)
		{
			// CLOSE THE FORM
			this.CloseForm();
		}
		
		/// <summary>
		/// Closing this view first calls CloseSpecifiedForm for the results form. The base
		/// implementation's result is then returned unchanged.
		/// </summary>
		public override bool OnViewClosing()
		{
			CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResCompfl");
			
			return base.OnViewClosing();
		}
		#region "  MM Event Handlers (Non Gui Side)  "

		

		
		/// <summary>
		/// YES and NO are the strings that CmdGo_CommandExecute compares against, so changing these
		/// values changes what counts as unselected there.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBoxstandard_standard_Property = CxvPropertyDeclaration.Register("MMCheckBoxstandard_standard"
			, typeof(MMAnalysis_Stm_Compfl_ViewModel)
			, new CxvBooleanProperty()
			{
				DataPath = ("@main.Input.STANDARD"),
				TrueValue = "YES",
				FalseValue = "NO"
			});
		
		public object MMCheckBoxstandard_standard
		{
			get
			{
				return GetValue(MMCheckBoxstandard_standard_Property);
			}
		}
		
		public static readonly CxvPropertyDeclaration MMCheckBoxmass_mass_Property = CxvPropertyDeclaration.Register("MMCheckBoxmass_mass"
			, typeof(MMAnalysis_Stm_Compfl_ViewModel)
			, new CxvBooleanProperty()
			{
				DataPath = ("@main.Input.MASS"),
				TrueValue = "YES",
				FalseValue = "NO"
			});
		
		public object MMCheckBoxmass_mass
		{
			get
			{
				return GetValue(MMCheckBoxmass_mass_Property);
			}
		}
		
		public static readonly CxvPropertyDeclaration MMCheckBoxmole_mole_Property = CxvPropertyDeclaration.Register("MMCheckBoxmole_mole"
			, typeof(MMAnalysis_Stm_Compfl_ViewModel)
			, new CxvBooleanProperty()
			{
				DataPath = ("@main.Input.MOLE"),
				TrueValue = "YES",
				FalseValue = "NO"
			});
		
		public object MMCheckBoxmole_mole
		{
			get
			{
				return GetValue(MMCheckBoxmole_mole_Property);
			}
		}
		
		/// <summary>
		/// The stream name is bound read-only, so this form displays it but never writes it back.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property = CxvPropertyDeclaration.Register("MMLBUText1_streamname"
			, typeof(MMAnalysis_Stm_Compfl_ViewModel)
			, new CxvVariableProperty()
			{
				DataPath = ("@main.Input.STREAMNAME"),
				IsReadOnly = true
			});
		
		public object MMLBUText1_streamname
		{
			get
			{
				return GetValue(MMLBUText1_streamname_Property);
			}
		}
		
		#endregion
		#endregion
	}
}
