using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
	[ProgId("MMRstoic.MMRStoic_Setup_CompAt")]
	public class MMRStoic_Setup_CompAt : MMTabPage, IComponentConnector
	{
		internal MMLabel menuSubsID_label;

		internal MMAdvancedComboEdit menuSubsID;

		internal MMGroupBox fraCompAttr;

		internal MMLabel menuCompID_label;

		internal MMLabel menuAttrID_label;

		internal MMAdvancedComboEdit menuCompID;

		internal MMAdvancedComboEdit menuAttrID;

		internal MMScrollArea grdCompAttr;

		private bool _contentLoaded;

		public MMRStoic_Setup_CompAt()
		{
			base.ViewModelType = typeof(MMRStoic_Setup_CompAt_ViewModel);
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				menuSubsID_label = (MMLabel)target;
				break;
			case 2:
				menuSubsID = (MMAdvancedComboEdit)target;
				break;
			case 3:
				fraCompAttr = (MMGroupBox)target;
				break;
			case 4:
				menuCompID_label = (MMLabel)target;
				break;
			case 5:
				menuAttrID_label = (MMLabel)target;
				break;
			case 6:
				menuCompID = (MMAdvancedComboEdit)target;
				break;
			case 7:
				menuAttrID = (MMAdvancedComboEdit)target;
				break;
			case 8:
				grdCompAttr = (MMScrollArea)target;
				break;
			default:
				_contentLoaded = true;
				break;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Uri uri = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rstoic/mmrstoic_setup_compat.xaml", UriKind.Relative);
				Application.LoadComponent(this, uri);
			}
		}
	}
}
