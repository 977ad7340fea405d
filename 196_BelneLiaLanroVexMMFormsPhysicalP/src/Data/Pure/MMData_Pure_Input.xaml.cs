using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Win32;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Pure
{
	[ProgId("MMData_Pure.MMData_Pure_Input")]
	public class MMData_Pure_Input : MMTabTemplate, IComponentConnector
	{
		internal MMTabStrip tabComponentSpec;
		internal MMTabItem tab0;
		internal MMTabItem tab1;
		internal MMTabItem tabInfo;
		private bool _contentLoaded;

		public MMData_Pure_Input()
		{
			ViewModelType = typeof(MMData_Pure_Input_ViewModel);
			InitializeComponent();
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/data/pure/mmdata_pure_input.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				tabComponentSpec = (MMTabStrip)target;
				break;
			case 2:
				tab0 = (MMTabItem)target;
				break;
			case 3:
				tab1 = (MMTabItem)target;
				break;
			case 4:
				tabInfo = (MMTabItem)target;
				return;
			default:
				_contentLoaded = true;
				return;
			}
		}
	}
}
