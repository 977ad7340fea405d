/*
 * View model for a form that shows a component pair, two values and a VLE/LLE source choice, all
 * under the record at VAL1.@choice.@z. On the first update it copies the two displayed component
 * values into the compi and compj parameters, which compi_var and compj_var read back. OK parses
 * the "z" parameter into an index and calls SMDechema with it and "y". It shows an error when that
 * call returns 0, then always refreshes, sets the unit label to "K" and closes. Cancel just
 * closes.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
public class MMParam_Bi_Cor_UNIQ_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
{
		/// <summary>
		/// Created lazily, so every later get returns the same command instance.
		/// </summary>
		private System.Windows.Input.ICommand _cmdOK_Command;
		public System.Windows.Input.ICommand cmdOK_Command
		{
			get
			{
				if(_cmdOK_Command == null) {
					_cmdOK_Command = new CxvDelegateCommand<object>(cmdOK_CommandExecute);
				}
					return _cmdOK_Command;
			}
		}
		private System.Windows.Input.ICommand _cmdCancel_Command;
		public System.Windows.Input.ICommand cmdCancel_Command
		{
			get
			{
				if(_cmdCancel_Command == null) {
					_cmdCancel_Command = new CxvDelegateCommand<object>(cmdCancel_CommandExecute);
				}
					return _cmdCancel_Command;
			}
		}

		#region ======== THE PROPERTIES START ======================
		/// <summary>
		/// Reads the "compi" parameter, which OnUpdateData fills only on the initial update.
		/// </summary>
		public static readonly CxvPropertyDeclaration compi_var_Property = CxvPropertyDeclaration.Register("compi_var",
          typeof(MMParam_Bi_Cor_UNIQ_ViewModel ),
          new CxvParameterProperty
            {
			   Parameter = "compi"
                    }
            );

		public object compi_var => this.GetValue(compi_var_Property);
		public static readonly CxvPropertyDeclaration compj_var_Property = CxvPropertyDeclaration.Register("compj_var",
          typeof(MMParam_Bi_Cor_UNIQ_ViewModel ),
          new CxvParameterProperty
            {
			   Parameter = "compj"
                    }
            );

				public object compj_var => this.GetValue(compj_var_Property);
		public static readonly CxvPropertyDeclaration frmDechemaDB_paramname_Property = CxvPropertyDeclaration.Register("frmDechemaDB_paramname",
          typeof(MMParam_Bi_Cor_UNIQ_ViewModel ),
          new CxvParameterProperty
            {
			   Parameter = "paramname"
                    }
            );

				public object frmDechemaDB_paramname => this.GetValue(frmDechemaDB_paramname_Property);
		public static readonly CxvPropertyDeclaration lbtuComponentj_componentj_Property = CxvPropertyDeclaration.Register("lbtuComponentj_componentj",
          typeof(MMParam_Bi_Cor_UNIQ_ViewModel ),
          new CxvVariableProperty
            {
				ExposeAs = CxvVariableTypeCode.Local,
			   DataPath = "@main.Input.VAL1.@choice.@z.#0",
			   DisplayedCase = CxsDisplayedCase.Lowercase
                    }
            );

		public object lbtuComponentj_componentj => this.GetValue(lbtuComponentj_componentj_Property);
		public static readonly CxvPropertyDeclaration lbtuComponentI_var1_Property = CxvPropertyDeclaration.Register("lbtuComponentI_var1",
          typeof(MMParam_Bi_Cor_UNIQ_ViewModel ),
          new CxvVariableProperty
            {
				ExposeAs = CxvVariableTypeCode.Local,
			   DataPath = "@main.Input.VAL1.@choice.@z",
			   DisplayedCase = CxsDisplayedCase.Lowercase
                    }
            );

		public object lbtuComponentI_var1 => this.GetValue(lbtuComponentI_var1_Property);
		public static readonly CxvPropertyDeclaration LBLLE_Visible_Property = CxvPropertyDeclaration.Register(
	"LBLLE_Visible",
	typeof(MMParam_Bi_Cor_UNIQ_ViewModel),
	new CxvLogicalProperty()
	{
				Value = true,
				Tests = 
					{
						new CxvLogicalTest()
						{
								DataPath = @"@main.CC Nodes.LBLLE.@choice.@z.#0"
									 },
					}
				}
	);
	public object LBLLE_Visible => this.GetValue(LBLLE_Visible_Property);

		/// <summary>
		/// The two values use the same path shape, aij from VALI and aji from VALJ.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuaij_aij_Property = CxvPropertyDeclaration.Register("lbtuaij_aij",
          typeof(MMParam_Bi_Cor_UNIQ_ViewModel ),
          new CxvVariableProperty
            {
			   DataPath = "@main.Input.VALI.@choice.@z.#0"
                    }
            );

		public object lbtuaij_aij => this.GetValue(lbtuaij_aij_Property);
		public static readonly CxvPropertyDeclaration MMLBUText1_aji_Property = CxvPropertyDeclaration.Register("MMLBUText1_aji",
          typeof(MMParam_Bi_Cor_UNIQ_ViewModel ),
          new CxvVariableProperty
            {
			   DataPath = "@main.Input.VALJ.@choice.@z.#0"
                    }
            );

		public object MMLBUText1_aji => this.GetValue(MMLBUText1_aji_Property);
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(	"MMOptionGroup1_MultiMap",
	typeof(MMParam_Bi_Cor_UNIQ_ViewModel),
	new CxvMultiMapProperty()
			{
				Variables = 
					{
						new CxvMultiMapVariable()
						{
							Name = "MMOptionGroup1_var1",
							DataPath = "@main.Input.OPT_SOURCE.@choice.@z.#0"
						}
					},
				Options = 
					{
					     new CxvMultiMapOption()
						{
							Display = "VLE",
							DisplayResourceKey = "MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display_VLE",
							Value = "MMOptionGroup1_MultiMapOption_1",
							Values = 
							{
								new CxvMultiMapValue()
								{
									Variable = "MMOptionGroup1_var1",
									Value = @"VLE"
								}
							}
						},
        new CxvMultiMapOption()
						{
							Display = "LLE",
							DisplayResourceKey = "MMParam_Bi_Cor_UNIQ_ViewModel__CxvMultiMapOption_Display_LLE",
							Value = "MMOptionGroup1_MultiMapOption_2",
							Values = 
							{
								new CxvMultiMapValue()
								{
									Variable = "MMOptionGroup1_var1",
									Value = @"LLE"
								}
							}
						}
					}
				}


	);
	public object MMOptionGroup1_MultiMap => this.GetValue(MMOptionGroup1_MultiMap_Property);
	public static readonly CxvPropertyDeclaration LBVLE_Visible_Property = CxvPropertyDeclaration.Register(
	"LBVLE_Visible",
	typeof(MMParam_Bi_Cor_UNIQ_ViewModel),
	new CxvLogicalProperty()
	{
				Value = true,
				Tests = 
					{
						new CxvLogicalTest()
						{
								DataPath = @"@main.CC Nodes.LBVLE.@choice.@z.#0"
									 },
					}
				}
	);
	public object LBVLE_Visible => this.GetValue(LBVLE_Visible_Property);

		#endregion ======== THE PROPERTIES END     ======================
		private void cmdOK_CommandExecute(object parameter)
		{
			string sy = CxsConverter.ValueToString(ResolveParameter("y"));
			string sz = CxsConverter.ValueToString(ResolveParameter("z"));
			int j = 0;
			// When z is empty, j stays 0. Otherwise the first character is dropped and the rest is
			// parsed, so "#3" gives 3; a one-character z leaves an empty string, which int.Parse
			// rejects with an exception.
			if (!string.IsNullOrEmpty(sz))
			{
				j = int.Parse(sz.Substring(1));
			}
			// A result of 0 only shows the message; it does not return early, so the refresh, the
			// label write and the close below still run.
			if (this.SMDechema(j, 2, sy) == 0)
			{
				ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs
					{
						Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message41,
						MsgBoxImage = MessageBoxImage.Hand,
						MsgBoxButton = MessageBoxButton.OK,
						Title = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Title_Error
					});
			}
			// The refresh runs before the unit label is written and before the form closes.
			UpdateAll();
			//LabelType
			string scheme_pn = CxsConverter.ValueToString(ResolveParameter("choice"));
			// TUNITLABEL.<choice> is set to "K" on every OK, whatever SMDechema returned.
			ExpandDataPathAndSet("@main.Input.TUNITLABEL." + scheme_pn, "value", "K");
			this.CloseForm();
		}
		private void cmdCancel_CommandExecute(object parameter)
		{
			this.CloseForm();
		}
		protected override void OnUpdateData()
		{
			// The copy happens only on the first update, so later updates do not overwrite compi
			// and compj. It runs before base.OnUpdateData, so the base update sees the new
			// parameters.
			if (IsInitialUpdate)
			{
				var icompi = lbtuComponentI_var1 as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData;
				var icompj = lbtuComponentj_componentj as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData;
				ResolveUpdateParameter("compi", icompi.Value);
				ResolveUpdateParameter("compj", icompj.Value);
			}
			base.OnUpdateData();
		}
	}


public partial class MMParam_Bi_Cor_UNIQ : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMParam_Bi_Cor_UNIQ()
		{
			// The view model type is assigned before InitializeComponent loads the markup.
			this.ViewModelType = typeof(MMParam_Bi_Cor_UNIQ_ViewModel);
			this.InitializeComponent();
		}
	}
}
