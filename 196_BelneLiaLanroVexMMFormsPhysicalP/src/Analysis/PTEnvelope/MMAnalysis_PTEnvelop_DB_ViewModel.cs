/*
 * Backs a dialog that edits envelope input values and saves the current setup as a form. It binds
 * a spin box, a YES/NO check box, an upper-cased ID field and a grid of paired fraction rows to
 * paths under @main.Input. Four commands are created lazily. Save-as uses the saved flag: the
 * first confirmed save sets it to 1, relabels the close button and calls PTEnvSaveAsForm. Any
 * later save only shows a notice. The same flag decides whether closing through CloseSubForm needs
 * confirmation.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
    public class MMAnalysis_PTEnvelop_DB_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each backing field stays null until its property is first read. It then holds one
        /// CxvDelegateCommand for the life of the view-model.
        /// </summary>
        private ICommand _cmdSaveAsForm_Command;
        private ICommand _cmdGo_Command;
        private ICommand _cmdCancel_Command;
        private ICommand _cmdAdvanced_Command;

        public ICommand cmdSaveAsForm_Command
        {
            get
            {
                // Creating the command lazily means every later read returns the same instance, so
                // all bindings share one command object.
                if (this._cmdSaveAsForm_Command == null)
                {
                    this._cmdSaveAsForm_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdSaveAsForm_CommandExecute));
                }
                return this._cmdSaveAsForm_Command;
            }
        }

        public ICommand cmdGo_Command
        {
            get
            {
                if (this._cmdGo_Command == null)
                {
                    this._cmdGo_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdGo_CommandExecute));
                }
                return this._cmdGo_Command;
            }
        }

        public ICommand cmdCancel_Command
        {
            get
            {
                if (this._cmdCancel_Command == null)
                {
                    this._cmdCancel_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdCancel_CommandExecute));
                }
                return this._cmdCancel_Command;
            }
        }

        public ICommand cmdAdvanced_Command
        {
            get
            {
                if (this._cmdAdvanced_Command == null)
                {
                    this._cmdAdvanced_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdAdvanced_CommandExecute));
                }
                return this._cmdAdvanced_Command;
            }
        }

        public object MMSpinBox1_var1
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEnvelop_DB_ViewModel.MMSpinBox1_var1_Property);
            }
        }

        public object MMCheckBox1_curve
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEnvelop_DB_ViewModel.MMCheckBox1_curve_Property);
            }
        }

        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEnvelop_DB_ViewModel.MMScrollArea1_GridData_Property);
            }
        }

        public object MMLBUText1_streamId
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEnvelop_DB_ViewModel.MMLBUText1_streamId_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMAnalysis_PTEnvelop_DB_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MAXPT"
        });
        public static readonly CxvPropertyDeclaration MMCheckBox1_curve_Property = CxvPropertyDeclaration.Register("MMCheckBox1_curve", typeof(MMAnalysis_PTEnvelop_DB_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.BCURVE",
            TrueValue = "YES",
            FalseValue = "NO"
        });
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMAnalysis_PTEnvelop_DB_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@main.Input.VFRAC",
                UseChildId = true,
                Name = "y"
            },
            ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
        });
        public static readonly CxvPropertyDeclaration MMLBUText1_streamId_Property = CxvPropertyDeclaration.Register("MMLBUText1_streamId", typeof(MMAnalysis_PTEnvelop_DB_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.SID",
            DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UpperCase)
        });

		/// <summary>
		/// Starts at 0 and becomes 1 after the user confirms a save-as. Nothing in this class sets
		/// it back.
		/// </summary>
		private int saved;

		/// <summary>
		/// Holds the close button text. It stays null until the first confirmed save sets it to
		/// "Close".
		/// </summary>
		private string _cmd_close_content;
        
		private void cmdSaveAsForm_CommandExecute(object parameter)
		{
			string messageI18nString;
			// The display name is read once here and inserted into whichever message is shown.
			string value = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main", "display_name"));

			// If the form was already saved, the user only gets an OK notice and no second save is
			// attempted.
			if (this.saved == 1)
			{
				messageI18nString = string.Format(Resources.MsgBox_Message15, value);
				base.ShowMessageBox(new ShowMessageBoxEventArgs
				{
					Message = messageI18nString,
					Title = base.GetProductI18nName(),
					MsgBoxButton = MessageBoxButton.OK,
					MsgBoxImage = MessageBoxImage.Exclamation
				});
			}
			else
			{
				messageI18nString = string.Format(Resources.MsgBox_Message14, value);
				ShowMessageBoxEventArgs showMessageBoxEventArgs = new ShowMessageBoxEventArgs
				{
					Message = messageI18nString,
					Title = base.GetProductI18nName(),
					MsgBoxButton = MessageBoxButton.OKCancel,
					MsgBoxImage = MessageBoxImage.Exclamation
				};
				base.ShowMessageBox(showMessageBoxEventArgs);
				// The save happens only on OK. The flag and the button text change before
				// PTEnvSaveAsForm is called; Cancel leaves the state unchanged.
				if (showMessageBoxEventArgs.DialogResult == MessageBoxResult.OK)
				{
					this.saved = 1;
					this.Cmd_Close_Content = "Close";
					SmgeExtensions.PTEnvSaveAsForm(this);
				}
			}
		}

		private void cmdGo_CommandExecute(object parameter)
		{
		}

		private void cmdCancel_CommandExecute(object parameter)
		{
			// Cancel closes the form directly, without checking the saved flag.
			base.CloseForm();
		}

		private void CloseSubForm()
		{
			// A saved form closes without a prompt. An unsaved one asks first and stays open if
			// the user picks Cancel.
			if (this.saved == 1)
			{
				base.CloseForm();
			}
			else
			{
				ShowMessageBoxEventArgs showMessageBoxEventArgs = new ShowMessageBoxEventArgs
				{
					Message = Resources.MsgBox_Message22,
					Title = base.GetProductI18nName(),
					MsgBoxButton = MessageBoxButton.OKCancel,
					MsgBoxImage = MessageBoxImage.Exclamation
				};
				base.ShowMessageBox(showMessageBoxEventArgs);
				if (showMessageBoxEventArgs.DialogResult == MessageBoxResult.OK)
				{
					base.CloseForm();
				}
			}
		}

		public string Cmd_Close_Content
		{
			get
			{
				return this._cmd_close_content;
			}
			set
			{
				this._cmd_close_content = value;
				// Raises the change notification after storing the value, so the bound close
				// button picks up the new text.
				base.OnPropertyChanged("Cmd_Close_Content");
			}
		}

		private void cmdAdvanced_CommandExecute(object parameter)
		{
			// The target form is located by its ProgId string. A mistyped string would not be
			// caught by the compiler.
			DisplayFormEventArgs displayFormEventArgs = new DisplayFormEventArgs
			{
				FormProgId = "MMAnalysis_PTEn.MMAnalysis_PTEnAdvan_DB",
				ShortName = Resources.ShortName_Advanced_PT_Envelope
			};
			base.DisplayForm(displayFormEventArgs);
		}

		public MMAnalysis_PTEnvelop_DB_ViewModel()
		{
		}

		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public object txtCVFrac_var1
			{
				get
				{
					return this.GetValue(MMAnalysis_PTEnvelop_DB_ViewModel.MMScrollArea1_GridData_ItemTemplate.txtCVFrac_var1_Property);
				}
			}

			public object txtVfrac_vfrac
			{
				get
				{
					return this.GetValue(MMAnalysis_PTEnvelop_DB_ViewModel.MMScrollArea1_GridData_ItemTemplate.txtVfrac_vfrac_Property);
				}
			}

			public MMScrollArea1_GridData_ItemTemplate()
			{
			}

			public static readonly CxvPropertyDeclaration txtCVFrac_var1_Property = CxvPropertyDeclaration.Register("txtCVFrac_var1", typeof(MMAnalysis_PTEnvelop_DB_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.CVFRAC.@y"
			});

			/// <summary>
			/// This row field reads the same VFRAC entry whose children define the grid's row
			/// index.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVfrac_vfrac_Property = CxvPropertyDeclaration.Register("txtVfrac_vfrac", typeof(MMAnalysis_PTEnvelop_DB_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.VFRAC.@y"
			});
        }
    }
}
