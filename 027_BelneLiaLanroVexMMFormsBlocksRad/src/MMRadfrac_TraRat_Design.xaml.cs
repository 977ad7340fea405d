using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	[ProgId("MMRadfrac.MMRadfrac_TraRat_Design")]
	public class MMRadfrac_TraRat_Design : MMTabPage, System.Windows.Markup.IComponentConnector
	{
		internal MMGroupBox fraDsgn_Param;

		internal MMLabel lbtuTR_SYSFAC_label;

		internal MMVariableEdit lbtuTR_SYSFAC;

		internal MMLabel MMLBUText1_label;

		internal MMVariableEdit MMLBUText1;

		internal MMLabel lbtuTR_OVERDSGN_label;

		internal MMVariableEdit lbtuTR_OVERDSGN;

		internal MMLabel lbtuTR_EFF_label;

		internal MMVariableEdit lbtuTR_EFF;

		internal MMLabel cboFldme2_label;

		internal MMLabel cboTA_Flood_Met_label;

		internal MMComboEdit cboFldme2;

		internal MMComboEdit cboTA_Flood_Met;

		internal MMGroupBox fraPressure;

		internal MMCheckBox chkTR_P_UPDATE;

		internal MMLabel cboTR_P_FIX_label;

		internal MMComboEdit cboTR_P_FIX;

		internal MMCheckBox chkIncludeStaticVaporHead;

		internal MMGroupBox fraHydraulic;

		internal MMLabel MMLBUText2_label;

		internal MMVariableEdit MMLBUText2;

		private bool _contentLoaded;

		public MMRadfrac_TraRat_Design()
		{
			base.ViewModelType = typeof(MMRadfrac_TraRat_Design_ViewModel);
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				System.Uri resourceLocator = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Radfrac;component/mmradfrac_trarat_design.xaml", System.UriKind.Relative);
				System.Windows.Application.LoadComponent(this, resourceLocator);
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				fraDsgn_Param = (MMGroupBox)target;
				break;
			case 2:
				lbtuTR_SYSFAC_label = (MMLabel)target;
				break;
			case 3:
				lbtuTR_SYSFAC = (MMVariableEdit)target;
				break;
			case 4:
				MMLBUText1_label = (MMLabel)target;
				break;
			case 5:
				MMLBUText1 = (MMVariableEdit)target;
				break;
			case 6:
				lbtuTR_OVERDSGN_label = (MMLabel)target;
				break;
			case 7:
				lbtuTR_OVERDSGN = (MMVariableEdit)target;
				break;
			case 8:
				lbtuTR_EFF_label = (MMLabel)target;
				break;
			case 9:
				lbtuTR_EFF = (MMVariableEdit)target;
				break;
			case 10:
				cboFldme2_label = (MMLabel)target;
				break;
			case 11:
				cboTA_Flood_Met_label = (MMLabel)target;
				break;
			case 12:
				cboFldme2 = (MMComboEdit)target;
				break;
			case 13:
				cboTA_Flood_Met = (MMComboEdit)target;
				break;
			case 14:
				fraPressure = (MMGroupBox)target;
				break;
			case 15:
				chkTR_P_UPDATE = (MMCheckBox)target;
				break;
			case 16:
				cboTR_P_FIX_label = (MMLabel)target;
				break;
			case 17:
				cboTR_P_FIX = (MMComboEdit)target;
				break;
			case 18:
				chkIncludeStaticVaporHead = (MMCheckBox)target;
				break;
			case 19:
				fraHydraulic = (MMGroupBox)target;
				break;
			case 20:
				MMLBUText2_label = (MMLabel)target;
				break;
			case 21:
				MMLBUText2 = (MMVariableEdit)target;
				break;
			default:
				_contentLoaded = true;
				break;
			}
		}
	}
}
