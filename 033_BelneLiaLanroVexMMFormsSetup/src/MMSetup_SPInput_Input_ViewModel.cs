/*
 * Backs a stream price grid and two add-stream commands. Each grid row is an instance of the
 * nested item template, and its four cells read paths under @main.Input indexed by the row's "y"
 * value. Both commands follow one flow. They call GxAddStream with mode 0, and if that returns 1
 * they ask the user and write @main.Input.HIER_STREAM. Then they call GxAddStream with mode 1 and
 * refresh the bindings with UpdateAll. Command objects are created on first use and kept in
 * private fields.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization;
using System.Windows.Input;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_SPInput_Input_ViewModel : MMTabPageViewModel
	{		
		/// <summary>
		/// Cached command instances, created on the first read of the matching property, so later
		/// reads return the same object.
		/// </summary>
		private ICommand _cmdAddFeedStream_Command;
		private ICommand _cmdAddProdStream_Command;
		
		public static readonly CxvPropertyDeclaration grdStreamPrice_GridData_Property = CxvPropertyDeclaration.Register("grdStreamPrice_GridData", typeof (MMSetup_SPInput_Input_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof (grdStreamPrice_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.PRICE",
				UseChildId = true,
				Name = "y"
			}
		});

		public ICommand cmdAddFeedStream_Command
		{
			get
			{
				// On the first get, the private execute handler is wrapped in a
				// CxvDelegateCommand<object>. Later gets skip this branch and return the cached
				// instance. The product command below works the same way.
				if (this._cmdAddFeedStream_Command == null)
				{
					this._cmdAddFeedStream_Command = new CxvDelegateCommand<object>(cmdAddFeedStream_CommandExecute);
				}
				return this._cmdAddFeedStream_Command;
			}
		}

		public ICommand cmdAddProdStream_Command
		{
			get
			{
				if (this._cmdAddProdStream_Command == null)
				{
					this._cmdAddProdStream_Command = new CxvDelegateCommand<object>(cmdAddProdStream_CommandExecute);
				}
				return this._cmdAddProdStream_Command;
			}
		}

		public Object grdStreamPrice_GridData
		{
			get
			{
				return this.GetValue(grdStreamPrice_GridData_Property);
			}
		}

		public class grdStreamPrice_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof (grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.PRICE.@y"
			});
			/// <summary>
			/// Uses the same PRICE path as MMLBUText1_var1 but with the Option type code, so one
			/// PRICE entry is exposed in two forms.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof (grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Option,
				DataPath = "@main.Input.PRICE.@y"
			});
			/// <summary>
			/// DESTBLK and SOURCEBLK are read at the row's index and marked read-only, so in this
			/// grid only the two PRICE-backed cells are writable.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof (grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.DESTBLK.@y",
				IsReadOnly = true
			});
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof (grdStreamPrice_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.SOURCEBLK.@y",
				IsReadOnly = true
			});
			
			public Object MMLBUText1_var1
			{
				get
				{
					return this.GetValue(MMLBUText1_var1_Property);
				}
			}
			
			public Object MMComboBox1_var1
			{
				get
				{
					return this.GetValue(MMComboBox1_var1_Property);
				}
			}
			
			public Object MMTextBox3_var1
			{
				get
				{
					return this.GetValue(MMTextBox3_var1_Property);
				}
			}
			
			public Object MMTextBox1_var1
			{
				get
				{
					return this.GetValue(MMTextBox1_var1_Property);
				}
			}
		}
		
		private void cmdAddFeedStream_CommandExecute(Object parameter)
		{
			// Only a mode-0 result of exactly 1 opens the prompt. Any other value goes straight to
			// the mode-1 call, and HIER_STREAM is left untouched.
			Double value = SmgeExtensions.GxAddStream(this, "FEED", 0);
			if (value == 1)
			{
				ShowMessageBoxEventArgs e = new ShowMessageBoxEventArgs
				{
					Message = WpfFormsResources.MMSetup_SPInput_Input_Display2, 
					MsgBoxButton = MessageBoxButton.YesNo, 
					MsgBoxImage = MessageBoxImage.Question, 
					Title = WpfFormsResources.MMSetup_SPInput_Input_Display1
				};
				
				ShowMessageBox(e);
				
				// Any DialogResult other than Yes stores NO, so HIER_STREAM is written every time
				// the prompt appears.
				if (e.DialogResult == MessageBoxResult.Yes)
				{
					this.ExpandDataPathAndSet("@main.Input.HIER_STREAM", "value", "YES");
				}
				else
				{
					this.ExpandDataPathAndSet("@main.Input.HIER_STREAM", "value", "NO");
				}
			}

			// The mode-1 call runs whether or not the prompt appeared. When it did appear, this
			// call comes after HIER_STREAM has been written.
			SmgeExtensions.GxAddStream(this, "FEED", 1);
			this.UpdateAll();
		}

		/// <summary>
		/// Same flow as the feed handler, but with "PRODUCT" as the stream kind. Any change to the
		/// prompt or the call order must be made in both handlers.
		/// </summary>
		private void cmdAddProdStream_CommandExecute(Object parameter)
		{
			Double value = SmgeExtensions.GxAddStream(this, "PRODUCT", 0);
			if (value == 1)
			{
				ShowMessageBoxEventArgs e = new ShowMessageBoxEventArgs
				{
					Message = WpfFormsResources.MMSetup_SPInput_Input_Display2, 
					MsgBoxButton = MessageBoxButton.YesNo, 
					MsgBoxImage = MessageBoxImage.Question, 
					Title = WpfFormsResources.MMSetup_SPInput_Input_Display1
				};
				
				ShowMessageBox(e);
				
				if (e.DialogResult == MessageBoxResult.Yes)
				{
					this.ExpandDataPathAndSet("@main.Input.HIER_STREAM", "value", "YES");
				}
				else
				{
					this.ExpandDataPathAndSet("@main.Input.HIER_STREAM", "value", "NO");
				}
			}

			SmgeExtensions.GxAddStream(this, "PRODUCT", 1);
			this.UpdateAll();
		}
	}
}
