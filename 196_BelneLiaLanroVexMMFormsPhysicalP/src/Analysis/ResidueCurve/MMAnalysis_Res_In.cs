/*
 * Binds a set of input controls to fields under @main.Input. The view model declares how on-screen
 * choices map to data paths. The three component selections and the pressure bind directly to
 * COMPS, COMP2, COMP3 and PRES. The curve count and valid phases go through multi-map
 * declarations, which turn a chosen option into a fixed value for NGRID or NPHASE. The page class
 * sets ViewModelType, then loads its markup; loading calls Connect once per named element to fill
 * the control fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
	public class MMAnalysis_Res_In_Syst_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration optNumberOfCurves_MultiMap_Property = CxvPropertyDeclaration.Register("optNumberOfCurves_MultiMap", typeof(MMAnalysis_Res_In_Syst_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// This name is what every CxvMultiMapValue below refers to in its Variable
					// field, so renaming it means changing all three references too.
					Name = "optNumberOfCurves_ngrid",
					DataPath = "@main.Input.NGRID"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// The DisplayResourceKey is built from the view-model name and this label, so
					// keep the two in step when editing the label text.
					Display = "3 - 5 curves",
					DisplayResourceKey = "MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_3___5_curves",
					Value = "optNumberOfCurves_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "optNumberOfCurves_ngrid",
							Value = "LOW"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "10 - 15 curves",
					DisplayResourceKey = "MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_10___15_curves",
					Value = "optNumberOfCurves_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "optNumberOfCurves_ngrid",
							Value = "MEDIUM"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "15 - 20 curves",
					DisplayResourceKey = "MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_15___20_curves",
					Value = "optNumberOfCurves_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "optNumberOfCurves_ngrid",
							Value = "HIGH"
						}
					}
				}
			}
		});
		/// <summary>
		/// The three component bindings share one shape and differ only in name and path; each is
		/// exposed to the view as a String.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboComp1Gibbs_comps_Property = CxvPropertyDeclaration.Register("cboComp1Gibbs_comps", typeof(MMAnalysis_Res_In_Syst_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.COMPS"
		});
		public static readonly CxvPropertyDeclaration cboComp2Gibbs_comp2_Property = CxvPropertyDeclaration.Register("cboComp2Gibbs_comp2", typeof(MMAnalysis_Res_In_Syst_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.COMP2"
		});
		public static readonly CxvPropertyDeclaration cboComponent3_comp3_Property = CxvPropertyDeclaration.Register("cboComponent3_comp3", typeof(MMAnalysis_Res_In_Syst_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.COMP3"
		});
		/// <summary>
		/// Unlike the component bindings, pressure leaves ExposeAs unset.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPressure_pres_Property = CxvPropertyDeclaration.Register("lbtuPressure_pres", typeof(MMAnalysis_Res_In_Syst_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PRES"
		});
		/// <summary>
		/// Maps the two phase choices onto NPHASE as the strings 2 and 3. Vapor-Liquid stores 2 and
		/// Vapor-Liquid-Liquid stores 3, matching the number of phases named in each label.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", typeof(MMAnalysis_Res_In_Syst_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboValidPhases_var1",
					DataPath = "@main.Input.NPHASE"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Vapor-Liquid",
					DisplayResourceKey = "MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
					Value = "cboValidPhases_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboValidPhases_var1",
							Value = "2"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Vapor-Liquid-Liquid",
					DisplayResourceKey = "MMAnalysis_Res_In_Syst_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
					Value = "cboValidPhases_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboValidPhases_var1",
							Value = "3"
						}
					}
				}
			}
		});
		/// <summary>
		/// Each read-only property returns GetValue for its matching declaration, and its name
		/// equals the name string passed to Register, keeping the property and its registration
		/// aligned.
		/// </summary>
		public object optNumberOfCurves_MultiMap
		{
			get
			{
				return this.GetValue(optNumberOfCurves_MultiMap_Property);
			}
		}
		public object cboComp1Gibbs_comps
		{
			get
			{
				return this.GetValue(cboComp1Gibbs_comps_Property);
			}
		}
		public object cboComp2Gibbs_comp2
		{
			get
			{
				return this.GetValue(cboComp2Gibbs_comp2_Property);
			}
		}
		public object cboComponent3_comp3
		{
			get
			{
				return this.GetValue(cboComponent3_comp3_Property);
			}
		}
		public object lbtuPressure_pres
		{
			get
			{
				return this.GetValue(lbtuPressure_pres_Property);
			}
		}
		public object cboValidPhases_MultiMap
		{
			get
			{
				return this.GetValue(cboValidPhases_MultiMap_Property);
			}
		}
	}
	/// <summary>
	/// ProgId gives COM clients a string identifier for this page class.
	/// </summary>
	[ProgId("MMAnalysis_Res.MMAnalysis_Res_In_Syst")]
	public class MMAnalysis_Res_In_Syst : MMTabPage, IComponentConnector
	{
		internal MMGroupBox fraComponents;
		internal MMLabel cboComp1Gibbs_label;
		internal MMComboEdit cboComp1Gibbs;
		internal MMLabel cboComp2Gibbs_label;
		internal MMComboEdit cboComp2Gibbs;
		internal MMLabel cboComponent3_label;
		internal MMComboEdit cboComponent3;
		internal MMOptionGroup optNumberOfCurves;
		internal MMOptionButton optNumberOfCurves_opt0;
		internal MMOptionButton optNumberOfCurves_opt1;
		internal MMOptionButton optNumberOfCurves_opt2;
		internal MMGroupBox FraPressure;
		internal MMVariableEdit lbtuPressure;
		internal MMGroupBox fraValidPhases;
		internal MMComboEdit cboValidPhases;
		private bool _contentLoaded;
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent, so it is already set when the
		/// markup is loaded and connected.
		/// </summary>
		public MMAnalysis_Res_In_Syst()
		{
			this.ViewModelType = typeof(MMAnalysis_Res_In_Syst_ViewModel);
			this.InitializeComponent();
		}
		/// <summary>
		/// Loads the page's XAML resource into this instance. The _contentLoaded flag makes any
		/// later call return at once, so the markup and its Connect callbacks are applied only
		/// once.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/residuecurve/mmanalysis_res_in_syst.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		/// <summary>
		/// LoadComponent calls this with one id per named element in the markup. Each cast throws
		/// InvalidCastException if the element is of another type, so ids and field types must
		/// change together with the XAML.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.fraComponents = (MMGroupBox)target;
				return;
			case 2:
				this.cboComp1Gibbs_label = (MMLabel)target;
				return;
			case 3:
				this.cboComp1Gibbs = (MMComboEdit)target;
				return;
			case 4:
				this.cboComp2Gibbs_label = (MMLabel)target;
				return;
			case 5:
				this.cboComp2Gibbs = (MMComboEdit)target;
				return;
			case 6:
				this.cboComponent3_label = (MMLabel)target;
				return;
			case 7:
				this.cboComponent3 = (MMComboEdit)target;
				return;
			case 8:
				this.optNumberOfCurves = (MMOptionGroup)target;
				return;
			case 9:
				this.optNumberOfCurves_opt0 = (MMOptionButton)target;
				return;
			case 10:
				this.optNumberOfCurves_opt1 = (MMOptionButton)target;
				return;
			case 11:
				this.optNumberOfCurves_opt2 = (MMOptionButton)target;
				return;
			case 12:
				this.FraPressure = (MMGroupBox)target;
				return;
			case 13:
				this.lbtuPressure = (MMVariableEdit)target;
				return;
			case 14:
				this.fraValidPhases = (MMGroupBox)target;
				return;
			case 15:
				this.cboValidPhases = (MMComboEdit)target;
				return;
			// Any id outside 1 to 15 only sets _contentLoaded.
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
