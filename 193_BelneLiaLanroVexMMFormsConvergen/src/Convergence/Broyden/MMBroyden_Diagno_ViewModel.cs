/*
 * View model for a tab page that exposes one combo-box choice, four slider bounds and a close
 * command. Each value is a static CxvPropertyDeclaration registered against this type with a data
 * path under "@main.Input", and a read-only Object property reads it back through the inherited
 * GetValue. The combo box maps two display options onto the single variable VARITERHIST, writing
 * "NO" or "YES". The close command is built lazily on first access and then reused.
 */
using System;
using System.Windows;
using System.Windows.Input;

using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
	public class MMBroyden_Diagno_ViewModel : MMTabPageViewModel
	{
		public MMBroyden_Diagno_ViewModel()
		{
		}
		
		
		/// <summary>
		/// The two options map to the one variable VARITERHIST: the first option sets it to "NO",
		/// the second to "YES". Each CxvMultiMapValue names its variable by the Name given under
		/// Variables, so the two strings must change together.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMBroyden_Diagno_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{ 
				
				new CxvMultiMapVariable
				{ 
					Name = "MMComboBox1_var1",
					DataPath = "@main.Input.VARITERHIST"
				}
			},
			Options = 
			{ 
				new CxvMultiMapOption
				{ 
					// Display holds the literal label and DisplayResourceKey holds the key used to
					// look up its localized text.
					Display = "Display maximum error / Tolerance",
					DisplayResourceKey = "MMBroyden_Diagno_ViewModel__CxvMultiMapOption_Display_Display_maximum_error___Tolerance",
					Value = "MMComboBox1_MultiMapOption_1",
					Values = 
					{ 
						
						new CxvMultiMapValue
						{ 
							Variable = "MMComboBox1_var1",
							Value = "NO"
						}
					}
				}, 
				new CxvMultiMapOption
				{ 
					Display = "Display all convergence variables",
					DisplayResourceKey = "MMBroyden_Diagno_ViewModel__CxvMultiMapOption_Display_Display_all_convergence_variables",
					Value = "MMComboBox1_MultiMapOption_2",
					Values = 
					{ 
						
						new CxvMultiMapValue
						{ 
							Variable = "MMComboBox1_var1",
							Value = "YES"
						}
					}
				}
			}
		});
		/// <summary>
		/// The two sliders each bind a top and a bottom value to separate input variables: slider 1
		/// uses TERM_LEVEL and CONV_LEVEL, and slider 2 uses TVAR_LEVEL and VAR_LEVEL.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMDblSlider1_top_Property = CxvPropertyDeclaration.Register("MMDblSlider1_top", typeof(MMBroyden_Diagno_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.Input.TERM_LEVEL"
		});
		public static readonly CxvPropertyDeclaration MMDblSlider1_btm_Property = CxvPropertyDeclaration.Register("MMDblSlider1_btm", typeof(MMBroyden_Diagno_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.Input.CONV_LEVEL"
		});
		public static readonly CxvPropertyDeclaration MMDblSlider2_top_Property = CxvPropertyDeclaration.Register("MMDblSlider2_top", typeof(MMBroyden_Diagno_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.Input.TVAR_LEVEL"
		});
		public static readonly CxvPropertyDeclaration MMDblSlider2_btm_Property = CxvPropertyDeclaration.Register("MMDblSlider2_btm", typeof(MMBroyden_Diagno_ViewModel), new CxvVariableProperty
		{ 
			DataPath = "@main.Input.VAR_LEVEL"
		});
		
		/// <summary>
		/// Stays null until the getter first runs, so the command object is created at most once
		/// per view model instance.
		/// </summary>
		private ICommand _cmdClose_Command = null;
		public ICommand cmdClose_Command
		{
			get
			{
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				return _cmdClose_Command;
			}
		}
		
		/// <summary>
		/// The command parameter is ignored; the inherited CloseForm does the closing.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
		{
			CloseForm();
		}
		
		/// <summary>
		/// There is no setter here; the getter returns whatever value is held under the
		/// declaration, typed as Object.
		/// </summary>
		public Object MMComboBox1_MultiMap
		{
			get
			{
				return GetValue(MMComboBox1_MultiMap_Property);
			}
		}
		
		public Object MMDblSlider1_top
		{
			get
			{
				return GetValue(MMDblSlider1_top_Property);
			}
		}
		
		public Object MMDblSlider1_btm
		{
			get
			{
				return GetValue(MMDblSlider1_btm_Property);
			}
		}
		
		public Object MMDblSlider2_top
		{
			get
			{
				return GetValue(MMDblSlider2_top_Property);
			}
		}
		
		public Object MMDblSlider2_btm
		{
			get
			{
				return GetValue(MMDblSlider2_btm_Property);
			}
		}
	}
}
