using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	public class MMHeatx_Dynam_Eqht_ViewModel : MMTabPageViewModel
	{
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame1_state_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText12_htceoutc_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText11_aeoutc_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText10_meoutc_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText9_htceinc_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText8_aeinc_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_meinc_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_htceouth_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_aeouth_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_meouth_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_htceinh_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText2_aeinh_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_meinh_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynEqpHCM_cpeqp_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FraDynEqht_state_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ChkDynEqHT2_ht2env_Property;

		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ChkDynEqHT1_eqphcp_Property;

		public object MMFrame1_state
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMFrame1_state_Property);
			}
		}

		public object MMLBUText12_htceoutc
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText12_htceoutc_Property);
			}
		}

		public object MMLBUText11_aeoutc
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText11_aeoutc_Property);
			}
		}

		public object MMLBUText10_meoutc
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText10_meoutc_Property);
			}
		}

		public object MMLBUText9_htceinc
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText9_htceinc_Property);
			}
		}

		public object MMLBUText8_aeinc
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText8_aeinc_Property);
			}
		}

		public object MMLBUText7_meinc
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText7_meinc_Property);
			}
		}

		public object MMLBUText6_htceouth
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText6_htceouth_Property);
			}
		}

		public object MMLBUText5_aeouth
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText5_aeouth_Property);
			}
		}

		public object MMLBUText4_meouth
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText4_meouth_Property);
			}
		}

		public object MMLBUText3_htceinh
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText3_htceinh_Property);
			}
		}

		public object MMLBUText2_aeinh
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText2_aeinh_Property);
			}
		}

		public object MMLBUText1_meinh
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.MMLBUText1_meinh_Property);
			}
		}

		public object lbtuDynEqpHCM_cpeqp
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.lbtuDynEqpHCM_cpeqp_Property);
			}
		}

		public object FraDynEqht_state
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.FraDynEqht_state_Property);
			}
		}

		public object ChkDynEqHT2_ht2env
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.ChkDynEqHT2_ht2env_Property);
			}
		}

		public object ChkDynEqHT1_eqphcp
		{
			get
			{
				return base.GetValue(MMHeatx_Dynam_Eqht_ViewModel.ChkDynEqHT1_eqphcp_Property);
			}
		}

		static MMHeatx_Dynam_Eqht_ViewModel()
		{
			MMHeatx_Dynam_Eqht_ViewModel.MMFrame1_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty
			{
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1F2"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText12_htceoutc_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText12_htceoutc", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.HTCEOUTC",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O2"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText11_aeoutc_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText11_aeoutc", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.AEOUTC",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O2"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText10_meoutc_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText10_meoutc", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.MEOUTC",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O1"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText9_htceinc_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText9_htceinc", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.HTCEINC",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O2"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText8_aeinc_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText8_aeinc", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.AEINC",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O2"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText7_meinc_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_meinc", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.MEINC",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O1"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText6_htceouth_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_htceouth", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.HTCEOUTH",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O2"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText5_aeouth_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_aeouth", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.AEOUTH",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O2"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText4_meouth_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText4_meouth", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.MEOUTH",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O1"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText3_htceinh_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_htceinh", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.HTCEINH",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O2"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText2_aeinh_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText2_aeinh", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.AEINH",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O2"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.MMLBUText1_meinh_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_meinh", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.MEINH",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O1"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.lbtuDynEqpHCM_cpeqp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDynEqpHCM_cpeqp", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.CPEQP",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1O1"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.FraDynEqht_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("FraDynEqht_state", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty
			{
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1F1"
				}
			});
			MMHeatx_Dynam_Eqht_ViewModel.ChkDynEqHT2_ht2env_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ChkDynEqHT2_ht2env", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty
			{
				DataPath = "@main.Input.HT2ENV",
				IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT1F1O2"
				},
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = new bool?(false)
			});
			MMHeatx_Dynam_Eqht_ViewModel.ChkDynEqHT1_eqphcp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ChkDynEqHT1_eqphcp", typeof(MMHeatx_Dynam_Eqht_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty
			{
				DataPath = "@main.Input.EQPHCP",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = new bool?(false)
			});
		}
	}

	/// <summary>
	/// Interaction logic for MMHeatx_Dynam_Eqht.xaml
	/// </summary>
	[ProgId("MMHeatx.MMHeatx_Dynam_Eqht")]
	public class MMHeatx_Dynam_Eqht : MMTabPage, IComponentConnector
	{
		internal MMGroupBox FraDynEqht;

		internal MMCheckBox ChkDynEqHT1;

		internal MMCheckBox ChkDynEqHT2;

		internal MMGroupBox MMFrame1;

		internal MMLabel lbtuDynEqpHCM_label;

		internal MMVariableEdit lbtuDynEqpHCM;

		internal MMScrollAreaManualLayout grdEqHcp;

		private bool _contentLoaded;

		public MMHeatx_Dynam_Eqht()
		{
			base.ViewModelType = typeof(MMHeatx_Dynam_Eqht_ViewModel);
			this.InitializeComponent();
		}

		[DebuggerNonUserCode()]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Flash_HX;component/heatx/mmheatx_dynam_eqht.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[DebuggerNonUserCode()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.FraDynEqht = (MMGroupBox)target;
				return;
			case 2:
				this.ChkDynEqHT1 = (MMCheckBox)target;
				return;
			case 3:
				this.ChkDynEqHT2 = (MMCheckBox)target;
				return;
			case 4:
				this.MMFrame1 = (MMGroupBox)target;
				return;
			case 5:
				this.lbtuDynEqpHCM_label = (MMLabel)target;
				return;
			case 6:
				this.lbtuDynEqpHCM = (MMVariableEdit)target;
				return;
			case 7:
				this.grdEqHcp = (MMScrollAreaManualLayout)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
