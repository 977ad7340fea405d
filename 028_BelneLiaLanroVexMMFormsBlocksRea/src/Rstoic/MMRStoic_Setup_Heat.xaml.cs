/*
 * Generated WPF connector for the heat tab. InitializeComponent loads the compiled markup once.
 * During that load, WPF calls Connect with one id per named element, so the internal fields end up
 * pointing at the live controls.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic {
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Resources;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;
	using System.Windows.Media.Animation;
	using BelneLia.LanroVex.MMForms;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMForms.Blocks;
	using BelneLia.CydaRa.CxsViewModel;


	/// <summary>
	/// Interaction logic for MMRStoic_Setup_Heat.xaml
	/// </summary>
	public partial class MMRStoic_Setup_Heat : MMTabPage, System.Windows.Markup.IComponentConnector {
		
		internal BelneLia.LanroVex.MMControls.MMOptionGroup ogrHeatRxn;
		
		internal BelneLia.LanroVex.MMControls.MMOptionButton ogrHeatRxn_opt0;
		
		internal BelneLia.LanroVex.MMControls.MMOptionButton ogrHeatRxn_opt1;
		
		internal BelneLia.LanroVex.MMControls.MMOptionButton ogrHeatRxn_opt2;
		
		internal BelneLia.LanroVex.MMControls.MMGroupBox fraHReac;
		
		internal BelneLia.LanroVex.MMControls.MMScrollArea grdHeatRxn;
		
		/// <summary>
		/// Guards InitializeComponent so the markup is loaded at most once per instance.
		/// </summary>
		private bool _contentLoaded;
		
		/// <summary>
		/// Uses a relative pack URI into this assembly's resources, and LoadComponent parses that
		/// markup into this instance.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute(), 
		 GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() {
			if (_contentLoaded) {
				return;
			}
			_contentLoaded = true;
			System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rstoic/mmrstoic_setup_heat.xaml", System.UriKind.Relative);
			
			#line 1 "..\..\..\Blocks\Reactor\rstoic\MMRStoic_Setup_Heat.xaml"
			System.Windows.Application.LoadComponent(this, resourceLocater);
			
			#line default
			#line hidden
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute(), 
		 GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0"), 
		 EditorBrowsableAttribute(EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
			// Ids 1 to 6 each assign one named element and return. The cast throws if the element
			// in the markup no longer has the field's type.
			switch (connectionId)
			{
			case 1:
			this.ogrHeatRxn = ((BelneLia.LanroVex.MMControls.MMOptionGroup)(target));
			return;
			case 2:
			this.ogrHeatRxn_opt0 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
			return;
			case 3:
			this.ogrHeatRxn_opt1 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
			return;
			case 4:
			this.ogrHeatRxn_opt2 = ((BelneLia.LanroVex.MMControls.MMOptionButton)(target));
			return;
			case 5:
			this.fraHReac = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
			return;
			case 6:
			this.grdHeatRxn = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
			return;
			}
			// Reached only for an id outside 1 to 6, and only marks the content as loaded.
			this._contentLoaded = true;
		}
	}
}
