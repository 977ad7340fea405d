/*
 * Supplies the view model and page for a grid of dynamic pressure-relief results. Four variable
 * properties alias the output vectors B_PRES, TIME_ACCUM, B_TEMP and TOTAL-MASS under short names.
 * Four lbtu*_var1 properties point at those aliases rather than at @main. A vector property yields
 * one grdAccumP_GridData_ItemTemplate per row, with rows indexed from @BPRESoutp under the name
 * Row. Each item reads the @Row element of the aliased vectors and of B_VFRAC. All properties are
 * get-only GetValue wrappers, and the page binds the view model by setting ViewModelType before
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	/// <summary>
	/// Interaction logic for MMPresRelief_Dynam2_AccumP
	/// </summary>
	public class MMPresRelief_Dynam2_AccumP_ViewModel : MMTabPageViewModel
	{
		#region Dependency property declarations
		public static readonly CxvPropertyDeclaration BPRESoutp_Property =
			CxvPropertyDeclaration.Register("BPRESoutp", typeof(MMPresRelief_Dynam2_AccumP_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.B_PRES",
				});
		public static readonly CxvPropertyDeclaration TIMEoutp_Property =
			CxvPropertyDeclaration.Register("TIMEoutp", typeof(MMPresRelief_Dynam2_AccumP_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.TIME_ACCUM",
				});
		public static readonly CxvPropertyDeclaration BTEMPoutp_Property =
			CxvPropertyDeclaration.Register("BTEMPoutp", typeof(MMPresRelief_Dynam2_AccumP_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.B_TEMP",
				});
		public static readonly CxvPropertyDeclaration TOTALoutp_Property =
			CxvPropertyDeclaration.Register("TOTALoutp", typeof(MMPresRelief_Dynam2_AccumP_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.TOTAL-MASS",
				});
		public static readonly CxvPropertyDeclaration lbtuTimeUnits_var1_Property =
			CxvPropertyDeclaration.Register("lbtuTimeUnits_var1", typeof(MMPresRelief_Dynam2_AccumP_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@TIMEoutp",
				});
		public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property =
			CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMPresRelief_Dynam2_AccumP_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@BTEMPoutp",
				});
		public static readonly CxvPropertyDeclaration lbtuPres_var1_Property =
			CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMPresRelief_Dynam2_AccumP_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@BPRESoutp",
				});
		public static readonly CxvPropertyDeclaration lbtuTotalMass_var1_Property =
			CxvPropertyDeclaration.Register("lbtuTotalMass_var1", typeof(MMPresRelief_Dynam2_AccumP_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@TOTALoutp",
				});
		public static readonly CxvPropertyDeclaration grdAccumP_GridData_Property =
			CxvPropertyDeclaration.Register("grdAccumP_GridData", typeof(MMPresRelief_Dynam2_AccumP_ViewModel),
				new CxvVectorProperty
				{
					ItemType = typeof(grdAccumP_GridData_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
						{
							Name = "Row",
							DataPath = "@BPRESoutp",
							UseChildId = true
						}
				});
		#endregion
		#region Child classes
		public class grdAccumP_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtTime_var1_Property =
				CxvPropertyDeclaration.Register("txtTime_var1", typeof(grdAccumP_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = "@TIMEoutp.@Row",
					});
			public static readonly CxvPropertyDeclaration txtVFrac_var1_Property =
				CxvPropertyDeclaration.Register("txtVFrac_var1", typeof(grdAccumP_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = "@main.Output.B_VFRAC.@Row",
					});
			public static readonly CxvPropertyDeclaration txtTemp_var1_Property =
				CxvPropertyDeclaration.Register("txtTemp_var1", typeof(grdAccumP_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = "@BTEMPoutp.@Row",
					});
			public static readonly CxvPropertyDeclaration txtPres_var1_Property =
				CxvPropertyDeclaration.Register("txtPres_var1", typeof(grdAccumP_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = "@BPRESoutp.@Row",
					});
			public static readonly CxvPropertyDeclaration txtTotalMass_var1_Property =
				CxvPropertyDeclaration.Register("txtTotalMass_var1", typeof(grdAccumP_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = "@TOTALoutp.@Row",
					});

			/// <summary>
			/// Row cells are read-only: each wrapper returns whatever GetValue yields for its
			/// declaration, typed as object.
			/// </summary>
			public object txtTime_var1
			{
				get
				{
					return GetValue(txtTime_var1_Property);
				}
			}
			public object txtVFrac_var1
			{
				get
				{
					return GetValue(txtVFrac_var1_Property);
				}
			}
			public object txtTemp_var1
			{
				get
				{
					return GetValue(txtTemp_var1_Property);
				}
			}
			public object txtPres_var1
			{
				get
				{
					return GetValue(txtPres_var1_Property);
				}
			}
			public object txtTotalMass_var1
			{
				get
				{
					return GetValue(txtTotalMass_var1_Property);
				}
			}
		}
		#endregion
		#region CLR properties
		public object BPRESoutp
		{
			get
			{
				return GetValue(BPRESoutp_Property);
			}
		}
		public object TIMEoutp
		{
			get
			{
				return GetValue(TIMEoutp_Property);
			}
		}
		public object BTEMPoutp
		{
			get
			{
				return GetValue(BTEMPoutp_Property);
			}
		}
		public object TOTALoutp
		{
			get
			{
				return GetValue(TOTALoutp_Property);
			}
		}
		public object lbtuTimeUnits_var1
		{
			get
			{
				return GetValue(lbtuTimeUnits_var1_Property);
			}
		}
		public object lbtuTemp_var1
		{
			get
			{
				return GetValue(lbtuTemp_var1_Property);
			}
		}
		public object lbtuPres_var1
		{
			get
			{
				return GetValue(lbtuPres_var1_Property);
			}
		}
		public object lbtuTotalMass_var1
		{
			get
			{
				return GetValue(lbtuTotalMass_var1_Property);
			}
		}
		public object grdAccumP_GridData
		{
			get
			{
				return GetValue(grdAccumP_GridData_Property);
			}
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Empty constructor; the grid, labels and aliases come from the static declarations above.
		/// </summary>
		public MMPresRelief_Dynam2_AccumP_ViewModel() { }
		#endregion
	}

	[ProgId("MMPresRelief.MMPresRelief_Dynam2_AccumP")]
	public partial class MMPresRelief_Dynam2_AccumP : MMTabPage
	{
		public MMPresRelief_Dynam2_AccumP()
		{
			// As in the other pages, this is assigned before InitializeComponent, so the
			// view-model type is in place when the XAML content is built.
			this.ViewModelType = typeof(MMPresRelief_Dynam2_AccumP_ViewModel);
			this.InitializeComponent();
		}
	}
}
