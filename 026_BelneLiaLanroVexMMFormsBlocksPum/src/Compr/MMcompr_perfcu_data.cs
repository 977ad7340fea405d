using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	[ProgId("MMCompr.MMcompr_perfcu_data")]
	public class MMcompr_perfcu_data : MMTabPage, IComponentConnector
	{
		internal MMGroupBox MMFrame11_1;

		internal MMOptionGroup MMOptionGroup1;

		internal MMLabel MMLabel50_label;

		internal MMOptionButton MMOptionGroup1_opt1;

		internal MMOptionButton MMOptionGroup1_opt2;

		internal MMLabel MMComboBox53_label;

		internal MMComboEdit MMComboBox53;

		internal MMLabel MMLBUText52_label;

		internal MMVariableEdit MMLBUText52;

		internal MMLabel MMComboBox54_label;

		internal MMComboEdit MMComboBox54;

		internal MMLabel MMLBUText51_label;

		internal MMVariableEdit MMLBUText51;

		internal MMGroupBox MMFrame1;

		internal MMComboEdit mmcboc;

		internal MMComboEdit mmcbod;

		internal MMGroupBox MMFrame3_7;

		internal MMLabel SAMMComboBox1_0_label;

		internal MMComboEdit SAMMComboBox1_0;

		internal MMLabel MMComboBox2_6_label;

		internal MMComboEdit MMComboBox2_6;

		internal MMLabel MMComboBox3_7_label;

		internal MMComboEdit MMComboBox3_7;

		internal MMGroupBox MMFrame3_3;

		internal MMLabel SAMMComboBox1_3_label;

		internal MMComboEdit SAMMComboBox1_3;

		internal MMLabel MMComboBox6_3_label;

		internal MMComboEdit MMComboBox6_3;

		internal MMGroupBox MMFrame3_2;

		internal MMLabel SAMMComboBox1_2_label;

		internal MMComboEdit SAMMComboBox1_2;

		internal MMLabel MMComboBox6_2_label;

		internal MMComboEdit MMComboBox6_2;

		internal MMGroupBox MMFrame3_4;

		internal MMLabel MMLabel14_4;

		internal MMComboEdit MMComboBox6_6;

		internal MMLabel MMComboBox6_4_label;

		internal MMComboEdit MMComboBox6_4;

		internal MMGroupBox MMFrame3_5;

		internal MMLabel SAMMComboBox1_5_label;

		internal MMComboEdit SAMMComboBox1_5;

		internal MMLabel MMComboBox6_5_label;

		internal MMComboEdit MMComboBox6_5;

		internal MMGroupBox MMFrame3_0;

		internal MMLabel SAMMComboBox1_1000_label;

		internal MMComboEdit SAMMComboBox1_1000;

		internal MMLabel MMComboBox6_0_label;

		internal MMComboEdit MMComboBox6_0;

		internal MMGroupBox MMFrame3_6;

		internal MMLabel MMLabel14_6;

		internal MMLabel MMComboBox1_label;

		internal MMComboEdit MMComboBox1;

		internal MMGroupBox mmfrmp;

		internal MMLabel MMLabel6_1;

		internal MMComboEdit mbut2;

		internal MMScrollAreaManualLayout grdPoly;

		internal MMGroupBox mmfrmt;

		internal MMLabel mbut1_label;

		internal MMComboEdit mbut1;

		internal MMScrollArea grdTable;

		internal MMGroupBox MMFrame3_8;

		internal MMLabel MMLabel1_0;

		internal MMScrollAreaManualLayout MMScrollArea2;

		internal MMTextBlock MMLabel1_1;

		internal MMGroupBox MMFrame5_1;

		internal MMScrollArea MMScrollArea1_1;

		internal MMGroupBox MMFrame5_2;

		internal MMScrollArea MMScrollArea1_2;

		private bool _contentLoaded;

		public MMcompr_perfcu_data()
		{
			base.ViewModelType = typeof(MMcompr_perfcu_data_ViewModel);
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Pump_Compr;component/compr/mmcompr_perfcu_data.xaml", UriKind.Relative);
				Application.LoadComponent(this, resourceLocator);
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				MMFrame11_1 = (MMGroupBox)target;
				break;
			case 2:
				MMOptionGroup1 = (MMOptionGroup)target;
				break;
			case 3:
				MMLabel50_label = (MMLabel)target;
				break;
			case 4:
				MMOptionGroup1_opt1 = (MMOptionButton)target;
				break;
			case 5:
				MMOptionGroup1_opt2 = (MMOptionButton)target;
				break;
			case 6:
				MMComboBox53_label = (MMLabel)target;
				break;
			case 7:
				MMComboBox53 = (MMComboEdit)target;
				break;
			case 8:
				MMLBUText52_label = (MMLabel)target;
				break;
			case 9:
				MMLBUText52 = (MMVariableEdit)target;
				break;
			case 10:
				MMComboBox54_label = (MMLabel)target;
				break;
			case 11:
				MMComboBox54 = (MMComboEdit)target;
				break;
			case 12:
				MMLBUText51_label = (MMLabel)target;
				break;
			case 13:
				MMLBUText51 = (MMVariableEdit)target;
				break;
			case 14:
				MMFrame1 = (MMGroupBox)target;
				break;
			case 15:
				mmcboc = (MMComboEdit)target;
				break;
			case 16:
				mmcbod = (MMComboEdit)target;
				break;
			case 17:
				MMFrame3_7 = (MMGroupBox)target;
				break;
			case 18:
				SAMMComboBox1_0_label = (MMLabel)target;
				break;
			case 19:
				SAMMComboBox1_0 = (MMComboEdit)target;
				break;
			case 20:
				MMComboBox2_6_label = (MMLabel)target;
				break;
			case 21:
				MMComboBox2_6 = (MMComboEdit)target;
				break;
			case 22:
				MMComboBox3_7_label = (MMLabel)target;
				break;
			case 23:
				MMComboBox3_7 = (MMComboEdit)target;
				break;
			case 24:
				MMFrame3_3 = (MMGroupBox)target;
				break;
			case 25:
				SAMMComboBox1_3_label = (MMLabel)target;
				break;
			case 26:
				SAMMComboBox1_3 = (MMComboEdit)target;
				break;
			case 27:
				MMComboBox6_3_label = (MMLabel)target;
				break;
			case 28:
				MMComboBox6_3 = (MMComboEdit)target;
				break;
			case 29:
				MMFrame3_2 = (MMGroupBox)target;
				break;
			case 30:
				SAMMComboBox1_2_label = (MMLabel)target;
				break;
			case 31:
				SAMMComboBox1_2 = (MMComboEdit)target;
				break;
			case 32:
				MMComboBox6_2_label = (MMLabel)target;
				break;
			case 33:
				MMComboBox6_2 = (MMComboEdit)target;
				break;
			case 34:
				MMFrame3_4 = (MMGroupBox)target;
				break;
			case 35:
				MMLabel14_4 = (MMLabel)target;
				break;
			case 36:
				MMComboBox6_6 = (MMComboEdit)target;
				break;
			case 37:
				MMComboBox6_4_label = (MMLabel)target;
				break;
			case 38:
				MMComboBox6_4 = (MMComboEdit)target;
				break;
			case 39:
				MMFrame3_5 = (MMGroupBox)target;
				break;
			case 40:
				SAMMComboBox1_5_label = (MMLabel)target;
				break;
			case 41:
				SAMMComboBox1_5 = (MMComboEdit)target;
				break;
			case 42:
				MMComboBox6_5_label = (MMLabel)target;
				break;
			case 43:
				MMComboBox6_5 = (MMComboEdit)target;
				break;
			case 44:
				MMFrame3_0 = (MMGroupBox)target;
				break;
			case 45:
				SAMMComboBox1_1000_label = (MMLabel)target;
				break;
			case 46:
				SAMMComboBox1_1000 = (MMComboEdit)target;
				break;
			case 47:
				MMComboBox6_0_label = (MMLabel)target;
				break;
			case 48:
				MMComboBox6_0 = (MMComboEdit)target;
				break;
			case 49:
				MMFrame3_6 = (MMGroupBox)target;
				break;
			case 50:
				MMLabel14_6 = (MMLabel)target;
				break;
			case 51:
				MMComboBox1_label = (MMLabel)target;
				break;
			case 52:
				MMComboBox1 = (MMComboEdit)target;
				break;
			case 53:
				mmfrmp = (MMGroupBox)target;
				break;
			case 54:
				MMLabel6_1 = (MMLabel)target;
				break;
			case 55:
				mbut2 = (MMComboEdit)target;
				break;
			case 56:
				grdPoly = (MMScrollAreaManualLayout)target;
				break;
			case 57:
				mmfrmt = (MMGroupBox)target;
				break;
			case 58:
				mbut1_label = (MMLabel)target;
				break;
			case 59:
				mbut1 = (MMComboEdit)target;
				break;
			case 60:
				grdTable = (MMScrollArea)target;
				break;
			case 61:
				MMFrame3_8 = (MMGroupBox)target;
				break;
			case 62:
				MMLabel1_0 = (MMLabel)target;
				break;
			case 63:
				MMScrollArea2 = (MMScrollAreaManualLayout)target;
				break;
			case 64:
				MMLabel1_1 = (MMTextBlock)target;
				break;
			case 65:
				MMFrame5_1 = (MMGroupBox)target;
				break;
			case 66:
				MMScrollArea1_1 = (MMScrollArea)target;
				break;
			case 67:
				MMFrame5_2 = (MMGroupBox)target;
				break;
			case 68:
				MMScrollArea1_2 = (MMScrollArea)target;
				break;
			default:
				_contentLoaded = true;
				break;
			}
		}
	}
}
